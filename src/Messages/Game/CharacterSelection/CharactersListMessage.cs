/*
 * Lists characters for selection. The sending side takes full Character objects but writes only
 * their base info, so the receiver rebuilds a list of CharacterBaseInfo, not of Character.
 */
using System.Collections.Generic;
using Models.World.Livings.Players;

namespace Models.Messages.Game.CharacterSelection
{
    public class CharactersListMessage : Message
    {
        public const int Id = 13;
        
        public List<CharacterBaseInfo> Characters;

        public CharactersListMessage(List<Character> characters) : base(Id)
        {
            WriteCharacterBaseInfoList(characters);
            
            
            Pack();
        }

        public CharactersListMessage(byte[] content) : base(content)
        {
            Characters = ReadCharacterBaseInfoList();
        }
    }
}
