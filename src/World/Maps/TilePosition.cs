/*
 * An immutable pair of integer coordinates, X and Y.
 */
namespace Models.World.Maps
{
   
    public class TilePosition
    {
        public readonly int X;
        public readonly int Y;

        public TilePosition(int x, int y)
        {
            X = x;
            Y = y;
        }
    }
}
