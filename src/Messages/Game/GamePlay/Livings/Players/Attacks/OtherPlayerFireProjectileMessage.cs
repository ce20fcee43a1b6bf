/*
 * Tells a client that another character fired a projectile. It carries the same weapon id,
 * position, angle and flip as PlayerFireProjectileMessage, with the shooter's character id put in
 * front.
 */
using Models.World.Maps;

namespace Models.Messages.Game.GamePlay.Livings.Players.Attacks
{
    public class OtherPlayerFireProjectileMessage : Message
    {
        public const int Id = 26;

        public readonly int CharacterId;
        public readonly int WeaponId;
        public readonly RealPosition Position;
        public readonly RealAngle Angle;
        public readonly bool Flip;

        public OtherPlayerFireProjectileMessage(int characterId, int weaponId, RealPosition position, RealAngle angle, bool flip) : base(Id)
        {
            // Character id must come before weapon id to match the reads below. Both are integers,
            // so nothing in the payload would reveal a swap.
            ContentWriter.Write(characterId);
            ContentWriter.Write(weaponId);
            WriteRealPosition(position);
            WriteRealAngle(angle);
            ContentWriter.Write(flip);
            
            
            Pack();
        }

        public OtherPlayerFireProjectileMessage(byte[] content) : base(content)
        {
            CharacterId = ContentReader.ReadInt32();
            WeaponId = ContentReader.ReadInt32();
            Position = ReadRealPosition();
            Angle = ReadRealAngle();
            Flip = ContentReader.ReadBoolean();
        }
    }
}
