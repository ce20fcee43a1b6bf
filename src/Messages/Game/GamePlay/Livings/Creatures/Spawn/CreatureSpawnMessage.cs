/*
 * Announces a creature appearing by writing its base info and then its position. The receiving
 * constructor reads them in the same order into Creature and Position.
 */
using Models.World.Livings.Creatures;
using Models.World.Maps;

namespace Models.Messages.Game.GamePlay.Livings.Creatures.Spawn
{
    public class CreatureSpawnMessage : Message
    {
        public const int Id = 28;

        public readonly CreatureBaseInfo Creature;
        public readonly RealPosition Position;

        public CreatureSpawnMessage(CreatureBaseInfo creature, RealPosition position) : base(Id)
        {
            WriteCreatureBaseInfo(creature);
            WriteRealPosition(position);
            
            Pack();
        }

        public CreatureSpawnMessage(byte[] content) : base(content)
        {
            Creature = ReadCreatureBaseInfo();
            Position = ReadRealPosition();
        }
    }
}
