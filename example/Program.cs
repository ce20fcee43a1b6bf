using System;
using System.Net;
using System.Net.Sockets;
using Models.Messages;
using Models.Messages.Game.CharacterSelection;
using Models.Messages.Login.Login;

namespace Models.Example
{
    /// <summary>
    /// Plays a client and a server on one loopback connection: the client sends a login and a
    /// character creation, the server reads them back and prints their fields.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The server's side: decodes each message by its id and prints what it got.
        /// </summary>
        private class PrintingHandler : MessageHandler
        {
            protected override void ParseMessage(ushort id, byte[] content)
            {
                switch (id)
                {
                    case LoginMessage.Id:
                        var login = new LoginMessage(content);
                        Console.WriteLine($"Login: {login.Login}, password: {login.Password}");
                        break;
                    case CharacterCreationMessage.Id:
                        var creation = new CharacterCreationMessage(content);
                        Console.WriteLine($"Character creation: job {creation.JobId}, name {creation.Name}");
                        break;
                }
            }
        }

        public static int Main(string[] args)
        {
            if (args.Length < 4 || !int.TryParse(args[2], out var jobId))
            {
                Console.Error.WriteLine("Usage: Example <login> <password> <job id> <character name>");
                return 1;
            }

            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            client.Connect((IPEndPoint) listener.LocalEndpoint);
            var server = listener.AcceptSocket();
            listener.Stop();

            var handler = new PrintingHandler();
            handler.SendMessage(client, new LoginMessage(args[0], args[1]));
            handler.SendMessage(client, new CharacterCreationMessage(jobId, args[3]));
            client.Close();

            try
            {
                handler.ReadMessage(server);
            }
            catch (Exception e)
            {
                // ReadMessage only ends by throwing, once the client has closed its socket.
                Console.WriteLine(e.Message);
            }

            server.Close();
            return 0;
        }
    }
}
