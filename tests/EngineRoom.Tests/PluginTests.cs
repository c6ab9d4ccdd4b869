/*
 * Checks with xUnit that AbstractPlugin loads and unloads, that Engineering hands out the service
 * of the manager set on it, and that PluginService finds this assembly's plugin, keeps one plugin
 * when a file is named twice, and lists nothing for a file without one.
 */
using System;

using EngineRoom.Plugins;
using Xunit;

namespace EngineRoom.Tests
{
    public class PluginTests
    {
        /// <summary>
        /// Path of this test assembly, which holds TestPlugin and so serves as the plugin file.
        /// </summary>
        private static readonly String m_pluginFile = typeof(TestPlugin).Assembly.Location;

        [Fact]
        public void AbstractPluginLoadsAndUnloads()
        {
            AbstractPlugin plugin = new AbstractPlugin();
            // A plain AbstractPlugin is named by its full type name and has no extensions.
            Assert.Equal("EngineRoom.Plugins.AbstractPlugin", plugin.PluginName);
            Assert.Null(plugin.Extensions);
            Assert.True(plugin.OnPluginLoad());
            Assert.True(plugin.Loaded);
            Assert.True(plugin.OnPluginUnload());
            Assert.False(plugin.Loaded);
        }

        [Fact]
        public void EngineeringHandsOutTheHostsService()
        {
            // The manager is process-wide and set once: this is the only test that sets it.
            Assert.Null(Engineering.GetService<IPluginService>());
            IPluginService service = new PluginService();
            Engineering.ServiceManager = new TestServiceManager(service);
            Assert.Same(service, Engineering.GetService<IPluginService>());
        }

        [Fact]
        public void PluginServiceListsThePluginAndItsExtensionTypes()
        {
            IPluginService service = new PluginService(m_pluginFile);
            IPlugin plugin = Assert.Single(service.Plugins);
            Assert.Equal(typeof(TestPlugin).FullName, plugin.PluginName);
            Assert.True(plugin.Loaded);
            // TestPlugin's two extensions both name "Sample", yet only one type is expected.
            Assert.Equal("Sample", Assert.Single(service.PluginTypes).TypeName);
        }

        [Fact]
        public void PluginServiceKeepsOnePluginOfAName()
        {
            Assert.Single(new PluginService(m_pluginFile, m_pluginFile).Plugins);
        }

        [Fact]
        public void PluginServiceListsNothingFromAFileWithoutAPlugin()
        {
            // The xUnit assembly serves as a file that holds no plugin class.
            IPluginService service = new PluginService(typeof(Assert).Assembly.Location);
            Assert.Empty(service.Plugins);
            Assert.Empty(service.PluginTypes);
        }
    }
}
