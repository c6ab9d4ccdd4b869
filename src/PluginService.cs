using System;
using System.Collections.Generic;

using EngineRoom.Services;

namespace EngineRoom.Plugins
{
    /// <summary>
    /// Keeps plugins and extension types by name, and the extensions of each type. Nothing shown
    /// here ever adds to these maps.
    /// </summary>
    public class PluginService
        : AbstractService
        , IPluginService
    {
        #region Members

        private Dictionary<string, IPlugin> m_plugins = new Dictionary<string, IPlugin>();
        private Dictionary<string, IPluginExtensionType> m_pluginExtensionTypes = new Dictionary<string, IPluginExtensionType>();
        private Dictionary<IPluginExtensionType, List<IPluginExtension>> m_pluginExtensions = new Dictionary<IPluginExtensionType, List<IPluginExtension>>();

        #endregion

        #region Plugins

        public IEnumerable<IPlugin> Plugins
        {
            get { return m_plugins.Values; }
        }

        private IPlugin GetPlugin(String plugin)
        {
            // Returns null when no plugin has that name. A null name makes TryGetValue throw.
            IPlugin value = null;
            m_plugins.TryGetValue(plugin, out value);
            return value;
        }

        private IPlugin LoadPlugin(String filename)
        {
            return null;
        }
        #endregion

        #region Plugin Types

        public IEnumerable<IPluginExtensionType> PluginTypes
        {
            get { return m_pluginExtensionTypes.Values; }
        }

        private IPluginExtensionType GetPluginType(String typename)
        {
            IPluginExtensionType value = null;
            m_pluginExtensionTypes.TryGetValue(typename, out value);
            return value;
        }

        #endregion

        #region Plugin Extensions

        /// <summary>
        /// Returns null when the type name is unknown, the same as for a type with no extensions.
        /// </summary>
        private IEnumerable<IPluginExtension> GetExtensions(String typename)
        {
            return GetExtensions(GetPluginType(typename));
        }

        private IEnumerable<IPluginExtension> GetExtensions(IPluginExtensionType type)
        {
            List<IPluginExtension> exts = null;
            // A null type would throw in TryGetValue, so it returns null before the lookup.
            if (null == type) return exts;
            m_pluginExtensions.TryGetValue(type, out exts);
            return exts;
        }

        #endregion
    }
}
