namespace EngineRoom.Services
{
    /// <summary>
    /// Hands out services. The host implements it and sets Engineering.ServiceManager.
    /// </summary>
    public interface IServiceManager
    {
        /// <summary>
        /// The service of type T that this manager holds.
        /// </summary>
        T GetService<T>()
            where T : IService;
    }
}
