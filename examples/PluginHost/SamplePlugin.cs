using EngineRoom.Plugins;

namespace PluginHost
{
    /// <summary>
    /// A small plugin with one extension, loaded when no plugin file is named.
    /// </summary>
    public class SamplePlugin
        : AbstractPlugin
    {
        public SamplePlugin()
        {
            Extensions = new[] { new SampleExtension() };
        }
    }
}
