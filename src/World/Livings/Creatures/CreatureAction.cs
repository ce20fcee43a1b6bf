/*
 * An immutable creature action made of start position, direction, speed and duration, which
 * Message writes in that order as 24 bytes.
 */
using Models.World.Maps;

namespace Models.World.Livings.Creatures
{
    public class CreatureAction
    {
        public readonly RealPosition StartPosition;
        public readonly CardinalDirection Direction;
        public readonly int Speed;
        public readonly int Duration;

        public CreatureAction(RealPosition startPosition, CardinalDirection direction, int speed, int duration)
        {
            StartPosition = startPosition;
            Direction = direction;
            Speed = speed;
            Duration = duration;
        }
    }
}
