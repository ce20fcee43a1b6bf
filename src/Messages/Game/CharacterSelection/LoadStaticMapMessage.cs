/*
 * Tells the receiver which static map to load by its integer id, which is written and read as the
 * message's only content.
 */
namespace Models.Messages.Game.CharacterSelection
{
    public class LoadStaticMapMessage : Message
    {
        public const int Id = 24;
        
        public readonly int MapId;

        public LoadStaticMapMessage(int mapId) : base(Id)
        {
            ContentWriter.Write(mapId);
            
            
            Pack();
        }
        
        public LoadStaticMapMessage(byte[] content) : base(content)
        {
            MapId = ContentReader.ReadInt32();
        }
    }
}
