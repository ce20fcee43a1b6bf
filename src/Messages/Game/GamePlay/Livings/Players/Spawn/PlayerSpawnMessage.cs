/*
 * Places a spawning player at a position, which is the only content. No character id or info is
 * sent.
 */
using Models.World.Maps;

namespace Models.Messages.Game.GamePlay.Livings.Players.Spawn
{
    public class PlayerSpawnMessage : Message
    {
        public const int Id = 17;
        
        public readonly RealPosition Position;

        public PlayerSpawnMessage(RealPosition position) : base(Id)
        {
            WriteRealPosition(position);
            
            Pack();
        }
        
        public PlayerSpawnMessage(byte[] content) : base(content)
        {
            Position = ReadRealPosition();
        }
    }
}
