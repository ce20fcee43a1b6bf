/*
 * Read-only health, speed and collision damage of a creature type, which Message sends in that
 * order as three ints.
 */
namespace Models.World.Livings.Creatures
{
    public class CreatureStats
    {
        public readonly int Health;
        public readonly int Speed;
        public readonly int CollisionDamage;

        public CreatureStats(int health, int speed, int collisionDamage)
        {
            Health = health;
            Speed = speed;
            CollisionDamage = collisionDamage;
        }
    }
}
