/*
 * A map event pairing a creature's id with the action it performs. Both fields are fixed at
 * construction.
 */
using Models.World.Livings.Creatures;

namespace Models.World.Maps.Events
{
    public class CreatureActionEvent:IMapEvent
    {
        public readonly int CreatureId;
        public readonly CreatureAction Action;

        public CreatureActionEvent(int creatureId, CreatureAction action)
        {
            CreatureId = creatureId;
            Action = action;
        }
    }
}
