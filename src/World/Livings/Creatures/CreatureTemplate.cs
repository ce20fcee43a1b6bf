/*
 * A creature type made of id, name and stats, fixed at construction and written by Message after a
 * creature's ids.
 */
namespace Models.World.Livings.Creatures
{
    public class CreatureTemplate
    {
        public readonly int Id;
        public readonly string Name;
        public readonly CreatureStats Stats;

        public CreatureTemplate(int id, string name, CreatureStats stats)
        {
            Id = id;
            Name = name;
            Stats = stats;
        }
    }
}
