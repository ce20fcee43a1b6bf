/*
 * Carries a movement start as a CharacterMovement written through WritePlayerMovement. The
 * receiving constructor rebuilds it with ReadPlayerMovement, and no character id is attached.
 */
using Models.World.Livings.Players;

namespace Models.Messages.Game.GamePlay.Livings.Players.Movement
{
    public class PlayerStartMovementMessage : Message
    {
        public const int Id = 20;
        
        public readonly CharacterMovement Movement;

        public PlayerStartMovementMessage(CharacterMovement movement) : base(Id)
        {
            WritePlayerMovement(movement);

            Pack();
        }

        public PlayerStartMovementMessage(byte[] content) : base(content)
        {
            Movement = ReadPlayerMovement();
        }
    }
}
