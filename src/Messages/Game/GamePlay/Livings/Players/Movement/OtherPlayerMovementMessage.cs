/*
 * Passes one character's movement on to others. The character id comes first, then the movement in
 * the same form PlayerStartMovementMessage uses, and the receiver reads them in that order.
 */
using Models.World.Livings.Players;

namespace Models.Messages.Game.GamePlay.Livings.Players.Movement
{
    public class OtherPlayerMovementMessage : Message
    {
        public const int Id = 21;

        public readonly int CharacterId;
        public readonly CharacterMovement Movement;

        public OtherPlayerMovementMessage(int characterId, CharacterMovement movement) : base(Id)
        {
            ContentWriter.Write(characterId);
            WritePlayerMovement(movement);
            
            Pack();
        }

        public OtherPlayerMovementMessage(byte[] content) : base(content)
        {
            CharacterId = ContentReader.ReadInt32();
            Movement = ReadPlayerMovement();
        }
    }
}
