namespace EngineRoom.Services
{
    /// <summary>
    /// Base class of the services.
    /// </summary>
    public abstract class AbstractService
        : IService
    {
    }
}
