using System;

using EngineRoom.Plugins;

namespace PluginHost
{
    /// <summary>
    /// Does the host's part: creates the services, sets Engineering.ServiceManager and lists the
    /// plugins of the files named on the command line, or of its own file.
    /// </summary>
    public static class Program
    {
        public static void Main(String[] args)
        {
            String[] files = 0 == args.Length ? new[] { typeof(Program).Assembly.Location } : args;
            Engineering.ServiceManager = new HostServiceManager(new PluginService(files));

            IPluginService plugins = Engineering.GetService<IPluginService>();
            foreach (IPlugin plugin in plugins.Plugins)
            {
                Console.WriteLine("plugin " + plugin.PluginName + " loaded " + plugin.Loaded);
            }
            foreach (IPluginExtensionType type in plugins.PluginTypes)
            {
                Console.WriteLine("extension type " + type.TypeName);
            }
        }
    }
}
