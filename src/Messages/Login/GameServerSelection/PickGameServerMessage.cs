/*
 * Message 10 carries one int, the chosen server id, written by one constructor and read back by
 * the other.
 */
namespace Models.Messages.Login.GameServerSelection
{
    public class PickGameServerMessage : Message
    {
        public const int Id = 10;
        /// <summary>
        /// Stays 0 on a message built for sending.
        /// </summary>
        public int ServerId { get; }
        
        public PickGameServerMessage(int serverId) : base(Id)
        {
            ContentWriter.Write(serverId);
            Pack();
        }
        public PickGameServerMessage(byte[] content) : base(content)
        {
            ServerId = ContentReader.ReadInt32();
        }
    }
}
