/*
 * A map event pairing a character's id with its movement: direction, start position and speed.
 */
using Models.World.Livings.Players;

namespace Models.World.Maps.Events
{
    public class PlayerMovementEvent : IMapEvent
    {
        public readonly int CharacterId;
        public readonly CharacterMovement Movement;

        public PlayerMovementEvent(int characterId, CharacterMovement movement)
        {
            CharacterId = characterId;
            Movement = movement;
        }
    }
}
