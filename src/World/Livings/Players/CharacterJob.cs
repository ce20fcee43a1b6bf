/*
 * A job with an id, a name and base character stats. Message sends the id, then the name, then the
 * four stats.
 */
using Models.World.Stats;

namespace Models.World.Livings.Players
{
    public class CharacterJob
    {
        public readonly int Id;
        public readonly string Name;
        public CharacterStats BaseCharacterStats { get; }

        public CharacterJob(int id, string name, CharacterStats baseCharacterStats)
        {
            Id = id;
            Name = name;
            BaseCharacterStats = baseCharacterStats;
        }
    }
}
