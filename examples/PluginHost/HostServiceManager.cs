using System.Collections.Generic;

using EngineRoom.Services;

namespace PluginHost
{
    /// <summary>
    /// The host's own service manager: hands out the first service it holds of the asked type.
    /// </summary>
    public class HostServiceManager
        : IServiceManager
    {
        private List<IService> m_services = new List<IService>();

        public HostServiceManager(params IService[] services)
        {
            m_services.AddRange(services);
        }

        public T GetService<T>()
            where T : IService
        {
            foreach (IService service in m_services)
            {
                if (service is T found) return found;
            }
            return default(T);
        }
    }
}
