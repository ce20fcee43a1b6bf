/*
 * Four mutable integer stats plus an Id, all public fields.
 */
namespace Models.World.Stats
{
    public class CharacterStats
    {
        public int Id;
        public int Health;
        public int Damage;
        public int Speed;
        public int AttackSpeed;

        public CharacterStats(int id, int health, int damage, int speed, int attackSpeed)
        {
            Id = id;
            Health = health;
            Damage = damage;
            Speed = speed;
            AttackSpeed = attackSpeed;
        }
        
        /// <summary>
        /// Leaves Id at 0. Message uses this constructor when reading, because Id is never sent.
        /// </summary>
        public CharacterStats(int health, int damage, int speed, int attackSpeed)
        {
            Health = health;
            Damage = damage;
            Speed = speed;
            AttackSpeed = attackSpeed;
        }
    }
}
