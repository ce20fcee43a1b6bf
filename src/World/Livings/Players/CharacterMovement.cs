/*
 * A movement from a start position in a direction at an integer speed. All fields are fixed at
 * construction, and Message sends them as direction, position, speed.
 */
using Models.World.Maps;

namespace Models.World.Livings.Players
{
    public class CharacterMovement
    {
        public readonly CardinalDirection Direction;
        public readonly int Speed;

        public readonly RealPosition StartPosition;

        public CharacterMovement(CardinalDirection direction, RealPosition startPosition, int speed)
        {
            Direction = direction;
            Speed = speed;
            StartPosition = startPosition;
        }
    }
}
