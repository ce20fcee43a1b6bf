/*
 * Five read-only weapon stats. Message writes them as range, attack speed, max, min, projectile
 * speed, which differs from the constructor's parameter order.
 */
namespace Models.World.Stats
{
    public class WeaponStats
    {
        public int MinDamage { get; }
        public int MaxDamage { get; }
        public int Range { get; }
        public int AttackSpeed { get; }
        public int ProjectileSpeed { get; }

        public WeaponStats(int minDamage, int maxDamage, int range, int attackSpeed, int projectileSpeed)
        {
            MinDamage = minDamage;
            MaxDamage = maxDamage;
            Range = range;
            AttackSpeed = attackSpeed;
            ProjectileSpeed = projectileSpeed;
        }
    }
}
