/*
 * Shows another character appearing by writing its base info and then its position, which are read
 * back in that order into Info and Position. Unlike PlayerSpawnMessage, which sends only a
 * position, this message also says whose character it is.
 */
using Models.World.Livings.Players;
using Models.World.Maps;

namespace Models.Messages.Game.GamePlay.Livings.Players.Spawn
{
    public class OtherPlayerSpawnMessage : Message
    {
        public const int Id = 22;

        public readonly CharacterBaseInfo Info;
        public readonly RealPosition Position;

        public OtherPlayerSpawnMessage(CharacterBaseInfo character, RealPosition position) : base(Id)
        {
            WriteCharacterBaseInfo(character);
            WriteRealPosition(position);
            
            Pack();
        }

        public OtherPlayerSpawnMessage(byte[] content) : base(content)
        {
            Info = ReadCharacterBaseInfo();
            Position = ReadRealPosition();
        }
    }
}
