using System;

using EngineRoom.Plugins;

namespace PluginHost
{
    /// <summary>
    /// The sample plugin's extension, which is its own type.
    /// </summary>
    public class SampleExtension
        : IPluginExtension
        , IPluginExtensionType
    {
        public IPluginExtensionType ExtensionType { get { return this; } }

        public String TypeName { get { return "Sample"; } }
    }
}
