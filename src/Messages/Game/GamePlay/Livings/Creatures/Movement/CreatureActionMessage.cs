/*
 * Reports an action by one creature. The creature id goes first as an integer, then the action
 * through WriteCreatureAction, and the receiving constructor reads them back in that order.
 */
using Models.World.Livings.Creatures;

namespace Models.Messages.Game.GamePlay.Livings.Creatures.Movement
{
    public class CreatureActionMessage : Message
    {
        public const int Id = 29;

        public readonly int CreatureId;
        public readonly CreatureAction Action;
        
        public CreatureActionMessage(int creatureId, CreatureAction action) : base(Id)
        {
            ContentWriter.Write(creatureId);
            WriteCreatureAction(action);
            
            Pack();
        }

        public CreatureActionMessage(byte[] content) : base(content)
        {
            CreatureId = ContentReader.ReadInt32();
            Action = ReadCreatureAction();
        }
    }
}
