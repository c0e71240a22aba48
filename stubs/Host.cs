// Plain stand-ins for the game engine and its mod loader: only what the plug-ins use.
namespace UnityEngine
{
    public class MonoBehaviour { }
    public class Sprite { }
}

namespace BepInEx
{
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour { }

    public class BepInPlugin(string guid, string name, string version) : Attribute
    {
        public readonly string GUID = guid, Name = name, Version = version;
    }

    public class BepInDependency(string guid, BepInDependency.DependencyFlags flags = BepInDependency.DependencyFlags.HardDependency) : Attribute
    {
        public enum DependencyFlags { HardDependency }
        public readonly string GUID = guid;
        public readonly DependencyFlags Flags = flags;
    }
}
