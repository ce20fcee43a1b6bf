/*
 * A map event for a creature appearing, holding its base info and the position where it appears,
 * both read-only.
 */
using Models.World.Livings.Creatures;

namespace Models.World.Maps.Events
{
    public class CreatureSpawnEvent:IMapEvent
    {
        public readonly CreatureBaseInfo Creature;
        public readonly RealPosition Position;

        public CreatureSpawnEvent(CreatureBaseInfo creature, RealPosition position)
        {
            Creature = creature;
            Position = position;
        }
    }
}
