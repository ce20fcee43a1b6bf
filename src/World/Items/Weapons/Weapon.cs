/*
 * A weapon instance holding a character stat block and a weapon stat block. CharacterId is the
 * only field that can change after construction.
 */
using Models.World.Stats;

namespace Models.World.Items.Weapons
{
    public class Weapon
    {
        public readonly int Id;
        public int CharacterId;
        public readonly int TemplateId;
        public CharacterStats CStats { get; }
        public readonly WeaponStats WStats;


        /// <summary>
        /// Character stats come before weapon stats in this parameter list.
        /// </summary>
        public Weapon(int id, int characterId, int templateId, CharacterStats cStats, WeaponStats wStats)
        {
            Id = id;
            CharacterId = characterId;
            TemplateId = templateId;
            CStats = cStats;
            WStats = wStats;
        }
    }
}
