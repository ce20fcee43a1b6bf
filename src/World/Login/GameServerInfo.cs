/*
 * A game server's id, name, ip and port, fixed at construction. GameServerListMessage sends the
 * four fields in this order.
 */
namespace Models.World.Login
{
    public class GameServerInfo
    {
        public int ServerId { get; }
        public string Name { get; }
        public string Ip { get; }
        public int Port { get; }

        public GameServerInfo(int serverId, string name, string ip, int port)
        {
            ServerId = serverId;
            Name = name;
            Ip = ip;
            Port = port;
        }
    }
}
