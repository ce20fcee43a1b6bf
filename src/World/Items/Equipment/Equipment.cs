/*
 * An equipment item: its id, the template it comes from, and its own character stats, all set once
 * in the constructor.
 */
using Models.World.Stats;

namespace Models.World.Items.Equipment
{
    public class Equipment
    {
        public readonly int Id;
        public readonly EquipmentTemplate Template;
        public CharacterStats EquipmentStats { get; }

        public Equipment(int id, EquipmentTemplate template, CharacterStats equipmentStats)
        {
            Id = id;
            Template = template;
            EquipmentStats = equipmentStats;
        }
    }
}
