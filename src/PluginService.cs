/*
 * Loads plugin assemblies from the files given to the constructor, keeping one instance per plugin
 * name and grouping the extensions each plugin reports by the name of their extension type.
 * LoadPlugin picks a class by reflection, creates it and calls its load hook, then registers the
 * plugin and its extensions. The first extension seen for a type name supplies the type object
 * that later extensions of that name share as a dictionary key. Lookups go through TryGetValue
 * helpers that return null for unknown names.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using EngineRoom.Services;

namespace EngineRoom.Plugins
{
    /// <summary>
    /// Keeps plugins and extension types by name, and the extensions of each type.
    /// </summary>
    public class PluginService
        : AbstractService
        , IPluginService
    {
        #region Members

        private Dictionary<string, IPlugin> m_plugins = new Dictionary<string, IPlugin>();
        private Dictionary<string, IPluginExtensionType> m_pluginExtensionTypes = new Dictionary<string, IPluginExtensionType>();
        /// <summary>
        /// Keyed by the type object stored in m_pluginExtensionTypes, so there is one list per type
        /// name.
        /// </summary>
        private Dictionary<IPluginExtensionType, List<IPluginExtension>> m_pluginExtensions = new Dictionary<IPluginExtensionType, List<IPluginExtension>>();

        #endregion

        #region Constructors

        /// <summary>
        /// Loads the plugin of each file, in order.
        /// </summary>
        public PluginService(params String[] filenames)
        {
            foreach (String filename in filenames)
            {
                LoadPlugin(filename);
            }
        }

        #endregion

        #region Plugins

        public IEnumerable<IPlugin> Plugins
        {
            get { return m_plugins.Values; }
        }

        private IPlugin GetPlugin(String pluginName)
        {
            IPlugin value = null;
            m_plugins.TryGetValue(pluginName, out value);
            return value;
        }

        /// <summary>
        /// Loads the first class in the file that implements IPlugin and is not abstract. Returns
        /// null when the file holds none or its OnPluginLoad fails.
        /// </summary>
        private IPlugin LoadPlugin(String filename)
        {
            Type pluginClass = null;
            // When a file holds several plugin classes, the first one in the order GetTypes
            // returns is used.
            foreach (Type type in Assembly.LoadFrom(filename).GetTypes())
            {
                if (type.IsClass && !type.IsAbstract && typeof(IPlugin).IsAssignableFrom(type))
                {
                    pluginClass = type;
                    break;
                }
            }
            if (null == pluginClass) return null;

            IPlugin plugin = (IPlugin)Activator.CreateInstance(pluginClass);
            // The new instance is created just to learn its name. If a plugin with that name is
            // already loaded, the existing one is returned and the new instance's load hook never
            // runs.
            IPlugin loaded = GetPlugin(plugin.PluginName);
            if (null != loaded) return loaded;
            if (!plugin.OnPluginLoad()) return null;
            m_plugins.Add(plugin.PluginName, plugin);

            // A null sequence means the plugin has no extensions.
            if (null == plugin.Extensions) return plugin;
            foreach (IPluginExtension extension in plugin.Extensions)
            {
                // Matching is by type name, so an extension whose ExtensionType is a different
                // object with the same name joins the list keyed by the type registered first.
                IPluginExtensionType type = GetPluginType(extension.ExtensionType.TypeName);
                if (null == type)
                {
                    type = extension.ExtensionType;
                    m_pluginExtensionTypes.Add(type.TypeName, type);
                    m_pluginExtensions.Add(type, new List<IPluginExtension>());
                }
                m_pluginExtensions[type].Add(extension);
            }
            return plugin;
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

        private IEnumerable<IPluginExtension> GetExtensions(String typename)
        {
            return GetExtensions(GetPluginType(typename));
        }

        /// <summary>
        /// Returns null, not an empty sequence, for a null or unknown type.
        /// </summary>
        private IEnumerable<IPluginExtension> GetExtensions(IPluginExtensionType type)
        {
            List<IPluginExtension> exts = null;
            if (null == type) return exts;
            m_pluginExtensions.TryGetValue(type, out exts);
            return exts;
        }

        #endregion
    }
}
