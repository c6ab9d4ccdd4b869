/*
 * Gives plugins a base IPlugin implementation. It keeps a loaded flag that the load and unload
 * hooks set and clear, and it names each plugin by the full name of its runtime type.
 */
using System;
using System.Collections.Generic;

namespace EngineRoom.Plugins
{
    public class AbstractPlugin
        : IPlugin
    {
        bool m_loaded = false;

        public bool Loaded
        {
            get { return m_loaded; }
            private set
            {
                if (m_loaded == value) return;
                m_loaded = value;
            }
        }

        IEnumerable<IPluginExtension> m_extensions = null;

        public IEnumerable<IPluginExtension> Extensions
        {
            get { return m_extensions; }
            protected set
            {
                if (m_extensions == value) return;
                m_extensions = value;
            }
        }

        /// <summary>
        /// This uses the runtime type, so each subclass gets its own name without overriding.
        /// PluginService keys loaded plugins by this name.
        /// </summary>
        public virtual String PluginName { get { return GetType().FullName; } }

        public virtual Boolean OnPluginLoad()
        {
            Loaded = true;
            return true;
        }

        public virtual Boolean OnPluginUnload()
        {
            Loaded = false;
            return true;
        }
    }
}
