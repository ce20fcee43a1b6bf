/*
 * Removes a character by its integer id, which is the whole payload; the receiving constructor
 * reads it into CharacterId.
 */
namespace Models.Messages.Game.GamePlay.Livings.Players.Spawn
{
    public class PlayerDespawnMessage : Message
    {
        public const int Id = 23;
        
        public readonly int CharacterId;

        public PlayerDespawnMessage(int characterId) : base(Id)
        {
            ContentWriter.Write(characterId);
            
            Pack();
        }

        public PlayerDespawnMessage(byte[] content) : base(content)
        {
            CharacterId = ContentReader.ReadInt32();
        }
    }
}
