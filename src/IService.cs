namespace EngineRoom.Services
{
    /// <summary>
    /// Marks a service that an IServiceManager hands out.
    /// </summary>
    public interface IService
    {
    }
}
