using EngineRoom.Plugins;

namespace EngineRoom.Tests
{
    /// <summary>
    /// The one plugin class of this assembly: two extensions of one type name.
    /// </summary>
    public class TestPlugin
        : AbstractPlugin
    {
        public TestPlugin()
        {
            Extensions = new[] { new TestExtension("Sample"), new TestExtension("Sample") };
        }
    }
}
