/*
 * Sends a character's full details in one message: base info, then stats, then the weapons list.
 * The byte-array constructor reads them back in that same order into the three fields.
 */
using System.Collections.Generic;
using Models.World.Items.Weapons;
using Models.World.Livings.Players;
using Models.World.Stats;

namespace Models.Messages.Game.CharacterSelection
{
    public class CharacterFullInfoMessage : Message
    {
        public const int Id = 19;

        public readonly CharacterBaseInfo BaseInfo;
        public readonly CharacterStats Stats;
        public readonly List<Weapon> Weapons;

        public CharacterFullInfoMessage(Character character) : base(Id)
        {
            WriteCharacterBaseInfo(character);
            // The stats sent are the character's UpgradeCharacterStats, and the receiver stores
            // them as Stats.
            WriteCharacterStats(character.UpgradeCharacterStats);
            WriteWeaponsList(character.Weapons);
            
            Pack();
        }

        public CharacterFullInfoMessage(byte[] content) : base(content)
        {
            BaseInfo = ReadCharacterBaseInfo();
            Stats = ReadCharacterStats();
            Weapons = ReadWeaponList();
        }
    }
}
