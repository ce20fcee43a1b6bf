/*
 * A map event for another player appearing, holding that player's base info and position, both
 * read-only.
 */
using Models.World.Livings.Players;

namespace Models.World.Maps.Events
{
    public class OtherPlayerSpawnEvent:IMapEvent
    {
        public readonly CharacterBaseInfo BaseInfo;
        public readonly RealPosition Position;

        public OtherPlayerSpawnEvent(CharacterBaseInfo baseInfo, RealPosition position)
        {
            BaseInfo = baseInfo;
            Position = position;
        }
    }
}
