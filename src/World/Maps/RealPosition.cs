/*
 * A writable position of two floats, which Message sends as 8 bytes.
 */
namespace Models.World.Maps
{
    public class RealPosition
    {
        public float X;
        public float Y;

        public RealPosition(float x, float y)
        {
            X = x;
            Y = y;
        }
    }
}
