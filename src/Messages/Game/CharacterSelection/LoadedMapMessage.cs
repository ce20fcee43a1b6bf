/*
 * Carries no fields; both constructors only pass filler through WriteRubbish and ReadRubbish.
 */
namespace Models.Messages.Game.CharacterSelection
{
    public class LoadedMapMessage : Message
    {
        public const int Id = 27;

        public LoadedMapMessage() : base(Id)
        {
            WriteRubbish();
            
            Pack();
        }

        public LoadedMapMessage(byte[] content) : base(content)
        {
            ReadRubbish();
        }
    }
}
