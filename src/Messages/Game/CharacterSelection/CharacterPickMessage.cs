/*
 * Names the character a player picks by its integer id. The sender writes the id and packs the
 * message, and the receiving constructor reads it back.
 */
namespace Models.Messages.Game.CharacterSelection
{
    public class CharacterPickMessage : Message
    {
        public const int Id = 14;

        public readonly int CharacterId;

        public CharacterPickMessage(int characterId) : base(Id)
        {
            ContentWriter.Write(characterId);
            
            
            Pack();
        }
        
        public CharacterPickMessage(byte[] content) : base(content)
        {
            CharacterId = ContentReader.ReadInt32();
        }
    }
}
