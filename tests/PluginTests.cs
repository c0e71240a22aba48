/*
 * Tests that the repairing plug-in registers a non-configurable skill with its description and
 * icon, that its saved item skill survives a serialize round trip, is not shared with clones and
 * resets to zero on bad data, and that the version plug-in loads.
 */
using ExtendedItemDataFramework;
using SkillManager;
using Xunit;
using SaveSkill = Repairing.Repairing.SaveSkill;

public class PluginTests
{
    [Fact]
    public void RepairingLoadsItsSkill()
    {
        new Repairing.Repairing().Awake();
        // Skill.Added is a static list shared by the whole test run, so this fails if anything
        // else also adds a skill named Repairing.
        Skill skill = Assert.Single(Skill.Added, s => s.Name == "Repairing");
        Assert.Equal("Decreases durability loss when repairing gear.", skill.Description.InEnglish);
        Assert.False(skill.Configurable);
        Assert.NotNull(skill.Icon);
    }

    [Fact]
    public void SaveSkillKeepsItemSkill()
    {
        ExtendedItemData item = new();
        SaveSkill loaded = new(item);
        loaded.Deserialize(new SaveSkill(item) { skill = 7 }.Serialize());
        Assert.Equal(7, loaded.skill);
        ((SaveSkill)loaded.Clone()).skill = 3;
        Assert.Equal(7, loaded.skill);
        loaded.Deserialize("corrupt");
        Assert.Equal(0, loaded.skill);
    }

    [Fact]
    public void VersionLoads() => new Version.Version().Awake();
}
