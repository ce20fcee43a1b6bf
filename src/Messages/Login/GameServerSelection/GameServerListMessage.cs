/*
 * Sends a list of game servers as message 9: a count, then the id, name, ip and port of each
 * server. The receiving constructor turns these records back into GameServerInfo objects in
 * Servers.
 */
using System.Collections.Generic;
using Models.World.Login;

namespace Models.Messages.Login.GameServerSelection
{
    public class GameServerListMessage : Message
    {
        public const int Id = 9;

        public List<GameServerInfo> Servers;
        
        public GameServerListMessage(IReadOnlyCollection<GameServerInfo> servers) : base(Id)
        {
            // The count prefix tells the reader how many four-field records follow, so an empty
            // collection writes just a zero.
            ContentWriter.Write(servers.Count);
            foreach (var server in servers)
            {
                ContentWriter.Write(server.ServerId);
                ContentWriter.Write(server.Name);
                ContentWriter.Write(server.Ip);
                ContentWriter.Write(server.Port);
            }
            
            Pack();
        }

        public GameServerListMessage(byte[] content) : base(content)
        {
            // Servers is filled only on received messages and stays null on a message built for
            // sending.
            Servers = new List<GameServerInfo>();
            var count = ContentReader.ReadInt32();
            for (var i = 0; i < count; i++)
            {
                var id = ContentReader.ReadInt32();
                var name = ContentReader.ReadString();
                var ip = ContentReader.ReadString();
                var port = ContentReader.ReadInt32();
                
                Servers.Add(new GameServerInfo(id, name, ip, port));
            }
        }
    }
}
