/*
 * Carries a new character's job id and name. The first constructor writes them in that order and
 * packs the message, and the byte-array constructor reads them back in the same order.
 */
namespace Models.Messages.Game.CharacterSelection
{
    public class CharacterCreationMessage : Message
    {
        public const int Id = 16;
        
        public int JobId { get; }
        public string Name { get; }

        public CharacterCreationMessage(int jobId, string name) : base(Id)
        {
            ContentWriter.Write(jobId);
            ContentWriter.Write(name);
            
            
            Pack();
        }

        public CharacterCreationMessage(byte[] content) : base(content)
        {
            JobId = ContentReader.ReadInt32();
            Name = ContentReader.ReadString();
        }
    }
}
