/*
 * A map event for a projectile fired by a character with a given weapon. It carries a position, a
 * three-axis angle and a flip flag, all fixed at construction.
 */
namespace Models.World.Maps.Events
{
    public class PlayerProjectileEvent:IMapEvent
    {
        public readonly int CharacterId;
        public readonly int WeaponId;
        public readonly RealPosition Position;
        public readonly RealAngle Angle;
        public readonly bool Flip;

        public PlayerProjectileEvent(int characterId, int weaponId, RealPosition position, RealAngle angle, bool flip)
        {
            CharacterId = characterId;
            WeaponId = weaponId;
            Position = position;
            Angle = angle;
            Flip = flip;
        }
    }
}
