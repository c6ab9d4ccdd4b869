using EngineRoom.Services;

namespace EngineRoom.Tests
{
    /// <summary>
    /// The host's part: hands out the one service it holds.
    /// </summary>
    public class TestServiceManager
        : IServiceManager
    {
        private IService m_service;

        public TestServiceManager(IService service)
        {
            m_service = service;
        }

        public T GetService<T>()
            where T : IService
        {
            return m_service is T service ? service : default(T);
        }
    }
}
