/*
 * Three float components, all writable after construction, sent as 12 bytes.
 */
namespace Models.World.Maps
{
    public class RealAngle
    {
        public float X;
        public float Y;
        public float Z;

        public RealAngle(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }
}
