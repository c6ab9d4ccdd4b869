using System;

namespace EngineRoom.Plugins
{
    /// <summary>
    /// A type of plugin extension.
    /// </summary>
    public interface IPluginExtensionType
    {
        /// <summary>
        /// The name by which this type is identified.
        /// </summary>
        String TypeName { get; }
    }
}
