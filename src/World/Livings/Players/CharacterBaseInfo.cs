/*
 * The id, level, name and job id of a character, either given directly or copied from a Character.
 * When copying, the Character's Job must be non-null, because its Id is read.
 */
namespace Models.World.Livings.Players
{
    public class CharacterBaseInfo
    {
        public readonly int Id;
        public readonly int Level;
        public readonly string Name;
        public readonly int JobId;
        
        public CharacterBaseInfo(int id, int level, string name, int jobId)
        {
            Id = id;
            Level = level;
            Name = name;
            JobId = jobId;
        }

        public CharacterBaseInfo(Character character)
        {
            Id = character.Id;
            Level = character.Level;
            Name = character.Name;
            JobId = character.Job.Id;
        }
    }
}
