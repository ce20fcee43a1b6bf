/*
 * A map event holding only a position, set once in the constructor.
 */
namespace Models.World.Maps.Events
{
    public class PlayerSpawnEvent:IMapEvent
    {
        
        public readonly RealPosition Position;

        public PlayerSpawnEvent(RealPosition position)
        {
            Position = position;
        }
    }
}
