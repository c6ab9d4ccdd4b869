namespace EngineRoom.Plugins
{
    /// <summary>
    /// An extension that a plugin supports.
    /// </summary>
    public interface IPluginExtension
    {
        /// <summary>
        /// The type of this extension.
        /// </summary>
        IPluginExtensionType ExtensionType { get; }
    }
}
