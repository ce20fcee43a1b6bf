/*
 * Removes a creature identified by its integer id, which the message carries as its whole payload.
 * CreatureDespawnEvent holds the same id as an IMapEvent and does no other work.
 */
using Models.World.Maps.Events;

namespace Models.Messages.Game.GamePlay.Livings.Creatures.Spawn
{
    public class CreatureDespawnMessage : Message
    {
        public const int Id = 31;

        public readonly int CreatureId;

        public CreatureDespawnMessage(int creatureId) : base(Id)
        {
            ContentWriter.Write(creatureId);
            
            Pack();
        }

        public CreatureDespawnMessage(byte[] content) : base(content)
        {
            CreatureId = ContentReader.ReadInt32();
        }
    }

    public class CreatureDespawnEvent : IMapEvent
    {
        public readonly int CreatureId;

        public CreatureDespawnEvent(int creatureId)
        {
            this.CreatureId = creatureId;
        }
    }
}
