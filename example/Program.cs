// Does the mod loader's part: creates each plug-in and calls its Awake.
using System.Reflection;
using BepInEx;
using SkillManager;

new Repairing.Repairing().Awake();
new Version.Version().Awake();
foreach (Type type in new[] { typeof(Repairing.Repairing), typeof(Version.Version) })
{
    BepInPlugin plugin = type.GetCustomAttribute<BepInPlugin>();
    Console.WriteLine($"Plug-in {plugin.GUID}: {plugin.Name} {plugin.Version}");
}
foreach (Skill skill in Skill.Added)
    Console.WriteLine($"Skill {skill.Name}: {skill.Description.InEnglish} Configurable: {skill.Configurable}, icon loaded: {skill.Icon != null}");
