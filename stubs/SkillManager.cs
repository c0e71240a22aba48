// Stand-in for the skill manager library: each new Skill is registered in Skill.Added.
using UnityEngine;

namespace SkillManager
{
    public class Skill
    {
        public static readonly List<Skill> Added = new();
        public readonly string Name;
        public readonly Sprite Icon;
        public readonly Text Description = new();
        public bool Configurable = true;

        public Skill(string name, Sprite icon)
        {
            Name = name;
            Icon = icon;
            Added.Add(this);
        }

        public class Text
        {
            public string InEnglish;
            public void English(string text) => InEnglish = text;
        }
    }
}
