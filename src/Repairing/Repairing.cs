/*
 * Registers a Repairing skill whose icon is loaded from a file, and defines an item component that
 * saves one integer per item as text. On Awake the plugin sets the skill's English description,
 * makes the skill non-configurable and applies the Harmony patches in its assembly.
 */
using System.Reflection;
using BepInEx;
using HarmonyLib;
using SkillManager;
using ExtendedItemDataFramework;
using Jotunn.Utils;

namespace Repairing
{
    [BepInPlugin(ModGUID, ModName, ModVersion)]
    [BepInDependency("randyknapp.mods.extendeditemdataframework", BepInDependency.DependencyFlags.HardDependency)]
    public class Repairing : BaseUnityPlugin
    {
        private const string ModName = "Repairing";
        private const string ModVersion = "0.1.0";
        private const string ModGUID = "dalmelor.repairing_skill";

        /// <summary>
        /// As a static field, this is built and its icon loaded when the class is first used,
        /// before Awake sets the description.
        /// </summary>
        private static readonly Skill repairing = new Skill("Repairing", AssetUtils.LoadSpriteFromFile("Galretec-Galretec_Valheim_Public_configs/Assets/repairing.png"));

        public class SaveSkill : BaseExtendedItemComponent
        {
            public int skill = 0;

            public SaveSkill(ExtendedItemData parent) : base(typeof(SaveSkill).AssemblyQualifiedName, parent)
            {
            }

            public override string Serialize() => this.skill.ToString();
            /// <summary>
            /// If the text does not parse, TryParse sets skill to 0 and its result is ignored, so
            /// bad data loads as 0.
            /// </summary>
            public override void Deserialize(string data) => int.TryParse(data, out this.skill);
            /// <summary>
            /// MemberwiseClone makes a shallow copy; the int skill is copied by value, so changing
            /// the clone's skill leaves the original unchanged.
            /// </summary>
            public override BaseExtendedItemComponent Clone() => (BaseExtendedItemComponent)this.MemberwiseClone();
        }
        
        public void Awake()
        {
            repairing.Description.English("Decreases durability loss when repairing gear.");
            repairing.Configurable = false;

            Assembly assembly = Assembly.GetExecutingAssembly();
            Harmony harmony = new(ModGUID);
            // PatchAll finds the Harmony-annotated classes in this assembly; the Harmony instance
            // uses the plugin GUID as its id.
            harmony.PatchAll(assembly);
        }
    }
}
