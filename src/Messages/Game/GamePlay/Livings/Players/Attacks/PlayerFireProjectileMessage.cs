/*
 * Sends the firing of a projectile without naming the shooter. It writes weapon id, position,
 * angle and a flip flag in that order, and the byte-array constructor reads them back in the same
 * order.
 */
using Models.World.Maps;

namespace Models.Messages.Game.GamePlay.Livings.Players.Attacks
{
    public class PlayerFireProjectileMessage : Message
    {
        public const int Id = 25;
        
        public readonly int WeaponId;
        public readonly RealPosition Position;
        public readonly RealAngle Angle;
        public readonly bool Flip;

        public PlayerFireProjectileMessage(int weaponId, RealPosition position, RealAngle angle, bool flip) : base(Id)
        {
            ContentWriter.Write(weaponId);
            WriteRealPosition(position);
            WriteRealAngle(angle);
            // Flip is written last, so ReadBoolean must stay the final read.
            ContentWriter.Write(flip);
            
            
            Pack();
        }

        public PlayerFireProjectileMessage(byte[] content) : base(content)
        {
            WeaponId = ContentReader.ReadInt32();
            Position = ReadRealPosition();
            Angle = ReadRealAngle();
            Flip = ContentReader.ReadBoolean();
        }
    }
}
