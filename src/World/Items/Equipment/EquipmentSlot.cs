/*
 * Names the four equipment slots, Head through Boots, numbered 0 to 3.
 */
namespace Models.World.Items.Equipment
{
    public enum EquipmentSlot
    {
        Head = 0,
        Torso = 1,
        Legs = 2,
        Boots = 3
    }
}
