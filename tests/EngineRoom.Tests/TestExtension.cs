using System;

using EngineRoom.Plugins;

namespace EngineRoom.Tests
{
    /// <summary>
    /// An extension that is its own type, named in the constructor.
    /// </summary>
    public class TestExtension
        : IPluginExtension
        , IPluginExtensionType
    {
        public TestExtension(String typeName)
        {
            TypeName = typeName;
        }

        public IPluginExtensionType ExtensionType { get { return this; } }

        public String TypeName { get; }
    }
}
