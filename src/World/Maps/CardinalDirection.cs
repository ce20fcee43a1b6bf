/*
 * A direction given as two ints, one per axis, which Message sends as 8 bytes.
 */
namespace Models.World.Maps
{
    public class CardinalDirection
    {
        public readonly int XDirection;
        public readonly int YDirection;

        public CardinalDirection(int xDirection, int yDirection)
        {
            XDirection = xDirection;
            YDirection = yDirection;
        }
    }
}
