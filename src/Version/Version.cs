using BepInEx;
using HarmonyLib;
using System;
using System.Reflection;

namespace Version
{
    /// <summary>
    /// BepInEx loads this plugin only after the extended item data framework plugin, and refuses to
    /// load it if that plugin is absent.
    /// </summary>
    [BepInPlugin(ModGUID, ModName, ModVersion)]
    [BepInDependency("randyknapp.mods.extendeditemdataframework")]
    public class Version : BaseUnityPlugin
    {
        private const string ModName = "Version104";
        private const string ModVersion = "1.0.0";
        private const string ModGUID = "dalmelor.galretec.version";  // Unique identifier for your plugin

        // Awake is called when the script instance is being loaded
        public void Awake()
        {
            Assembly execAssembly = Assembly.GetExecutingAssembly();  // Get the assembly for the current plugin
            // Patches are tagged with ModGUID, so the same ID can later unpatch exactly these
            // without touching other mods.
            Harmony harmony = new Harmony(ModGUID);                   // Create a new Harmony instance with the unique GUID
            harmony.PatchAll(execAssembly);                           // Patch all methods in the current assembly
        }
    }
}
