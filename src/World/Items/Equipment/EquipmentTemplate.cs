/*
 * Describes a kind of equipment: its id, name, the slot it fits, and a pair of minimum and maximum
 * character stats, all read-only after construction.
 */
using Models.World.Stats;

namespace Models.World.Items.Equipment
{
    public class EquipmentTemplate
    {
        public readonly int Id;
        public readonly string Name;
        public readonly CharacterStats MinStats;
        public readonly CharacterStats MaxStats;
        public readonly EquipmentSlot Slot;

        public EquipmentTemplate(int id, string name, CharacterStats minStats, CharacterStats maxStats, EquipmentSlot slot)
        {
            Id = id;
            Name = name;
            MinStats = minStats;
            MaxStats = maxStats;
            Slot = slot;
        }
    }
}
