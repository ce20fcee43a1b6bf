/*
 * A player character with fixed identity, job and stats. It also holds an equipment map keyed by
 * slot, an equipment inventory and a weapon list, each created empty for every instance.
 */
using System.Collections.Generic;
using Models.World.Items.Equipment;
using Models.World.Items.Weapons;
using Models.World.Stats;

namespace Models.World.Livings.Players
{
    public class Character
    {
        public readonly int Id;
        public readonly int AccountId;
        public readonly string Name;
        public int Level { get; }
        public readonly CharacterJob Job;
        /// <summary>
        /// readonly fixes only the reference: entries in this dictionary and in the lists below can
        /// still be added and removed, and each slot holds at most one item.
        /// </summary>
        public readonly Dictionary<EquipmentSlot, Equipment> Equipments;
        public readonly List<Equipment> EquipmentInventory;
        public readonly List<Weapon> Weapons;
        public CharacterStats UpgradeCharacterStats { get; }

        /// <summary>
        /// Starts at level 1, with the given weapon as the only entry in Weapons.
        /// </summary>
        public Character(int id, int accountId, string name, CharacterJob job, CharacterStats stats,
            Weapon baseWeapon)
        {
            Id = id;
            AccountId = accountId;
            Level = 1;
            Name = name;
            Job = job;
            UpgradeCharacterStats = stats;
            Equipments = new Dictionary<EquipmentSlot, Equipment>();
            EquipmentInventory = new List<Equipment>();
            Weapons = new List<Weapon> {baseWeapon};
        }

        /// <summary>
        /// Takes the level as given and leaves Weapons empty, so weapons must be added to the list
        /// afterwards.
        /// </summary>
        public Character(int id, int accountId, int level, string name, CharacterJob job, CharacterStats stats)
        {
            Id = id;
            AccountId = accountId;
            Level = level;
            Name = name;
            Job = job;
            UpgradeCharacterStats = stats;
            Equipments = new Dictionary<EquipmentSlot, Equipment>();
            EquipmentInventory = new List<Equipment>();
            Weapons = new List<Weapon>();
        }
    }
}
