/*
 * Identifies a creature by id and spawn id and links the template it was made from. All three
 * fields are read-only.
 */
namespace Models.World.Livings.Creatures
{
    public class CreatureBaseInfo
    {
        public readonly int Id;
        public readonly int SpawnId;
        public readonly CreatureTemplate Template;

        public CreatureBaseInfo(int id, int spawnId, CreatureTemplate template)
        {
            Id = id;
            SpawnId = spawnId;
            Template = template;
        }
    }
}
