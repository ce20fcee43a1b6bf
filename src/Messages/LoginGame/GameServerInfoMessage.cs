namespace Models.Messages.LoginGame
{
    /// <summary>
    /// Id 6. Body: server id, name, ip, port, the same as one GameServerListMessage entry.
    /// </summary>
    public class GameServerInfoMessage : Message
    {
        /// <summary>
        /// This Id is a ushort while sibling messages use int; both constants convert to the
        /// ushort that the header takes.
        /// </summary>
        public const ushort Id = 6;

        public int ServerId { get; }
        public string Name { get; }
        public string Ip { get; }
        public int Port { get; }

        public GameServerInfoMessage(int serverId, string name, string ip, int port) : base(Id)
        {
            ContentWriter.Write(serverId);
            ContentWriter.Write(name);
            ContentWriter.Write(ip);
            ContentWriter.Write(port);

            Pack();
        }

        public GameServerInfoMessage(byte[] content) : base(content)
        {
            ServerId = ContentReader.ReadInt32();
            Name = ContentReader.ReadString();
            Ip = ContentReader.ReadString();
            Port = ContentReader.ReadInt32();
        }
    }
}
