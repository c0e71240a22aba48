// Stand-in for Jotunn's asset utilities: a relative path is taken from the plug-in folder.
using UnityEngine;

namespace Jotunn.Utils
{
    public static class AssetUtils
    {
        public static Sprite LoadSpriteFromFile(string path) =>
            File.Exists(Path.Combine(AppContext.BaseDirectory, path)) ? new Sprite() : null;
    }
}
