/*
 * Describes a kind of weapon by id and name, with minimum and maximum character stats and one set
 * of weapon stats, all fixed at construction.
 */
using Models.World.Stats;

namespace Models.World.Items.Weapons
{
    public class WeaponTemplate
    {
        public readonly int Id;
        public readonly string Name;
        public readonly CharacterStats MinCharacterStats;
        public readonly CharacterStats MaxCharacterStats;
        public readonly WeaponStats Stats;

        public WeaponTemplate(int id, string name, CharacterStats minCharacterStats,
            CharacterStats maxCharacterStats, WeaponStats stats)
        {
            Id = id;
            Name = name;
            MinCharacterStats = minCharacterStats;
            MaxCharacterStats = maxCharacterStats;
            Stats = stats;
        }
    }
}
