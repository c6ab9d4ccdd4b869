using System.Collections.Generic;

using EngineRoom.Services;

namespace EngineRoom.Plugins
{
    /// <summary>
    /// The service that gives read access to loaded plugins and their extension types.
    /// </summary>
    public interface IPluginService
        : IService
    {
        /// <summary>
        /// Loaded plugins.
        /// </summary>
        IEnumerable<IPlugin> Plugins { get; }

        /// <summary>
        /// Plugin extension method types.
        /// </summary>
        IEnumerable<IPluginExtensionType> PluginTypes { get; }
    }
}
