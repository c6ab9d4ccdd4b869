using System;
using System.Collections.Generic;

namespace EngineRoom.Plugins
{
    /// <summary>
    /// Defines operations and properties that a plugin must support.
    /// </summary>
    public interface IPlugin
    {
        /// <summary>
        /// Plug loaded state.
        /// </summary>
        Boolean Loaded { get; }

        /// <summary>
        /// The name by which this plugin is identified.
        /// </summary>
        String PluginName { get; }

        /// <summary>
        /// Extensions supported by this plugin.
        /// </summary>
        IEnumerable<IPluginExtension> Extensions { get; }

        /// <summary>
        /// Called when the plugin is loaded.
        /// </summary>
        Boolean OnPluginLoad();

        /// <summary>
        /// Called when the plugin is unloaded.
        /// </summary>
        Boolean OnPluginUnload();
    }
}
