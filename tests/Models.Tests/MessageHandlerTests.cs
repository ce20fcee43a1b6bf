/*
 * Sends two messages over a loopback TCP pair and reads them back with a handler subclass that
 * records every id and body passed to ParseMessage. The test expects ReadMessage to keep handing
 * on messages until the sender closes, and then to throw an Exception whose message is "Client
 * disconnected". It also pins the header layout: the message id as a ushort at byte 0 and the
 * content length as a ushort at byte 2.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Models.Messages;
using Models.Messages.Game.CharacterSelection;
using Models.Messages.Login.Login;
using Xunit;

namespace Models.Tests
{
    public class MessageHandlerTests
    {
        /// <summary>
        /// Records each parsed message in arrival order, so the test can compare ids and bodies
        /// after ReadMessage has thrown.
        /// </summary>
        private class RecordingHandler : MessageHandler
        {
            public readonly List<(ushort Id, byte[] Content)> Received = new List<(ushort, byte[])>();

            protected override void ParseMessage(ushort id, byte[] content)
            {
                Received.Add((id, content));
            }
        }

        [Fact]
        public void ReadMessageHandsOnEachSentMessageUntilTheSenderCloses()
        {
            // Port 0 lets the operating system pick a free port, and LocalEndpoint then reports
            // the port that was actually bound.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            client.Connect((IPEndPoint) listener.LocalEndpoint);
            var server = listener.AcceptSocket();
            listener.Stop();

            var login = new LoginMessage("alice", "secret");
            var creation = new CharacterCreationMessage(2, "Robin");
            var sender = new RecordingHandler();
            sender.SendMessage(client, login);
            sender.SendMessage(client, creation);
            // Closing the client before reading is what ends ReadMessage; the two sent messages
            // remain readable in the server's receive buffer.
            client.Close();

            var receiver = new RecordingHandler();
            // xUnit's Assert.Throws<Exception> requires exactly Exception, so a subclass such as
            // SocketException would fail the test.
            var error = Assert.Throws<Exception>(() => receiver.ReadMessage(server));
            server.Close();

            Assert.Equal("Client disconnected", error.Message);
            // For example, a 20-byte login body would put 20 at offset 2 of the header.
            Assert.Equal(LoginMessage.Id, BitConverter.ToUInt16(login.Header, 0));
            Assert.Equal(login.Content.Length, BitConverter.ToUInt16(login.Header, 2));
            Assert.Equal(2, receiver.Received.Count);
            Assert.Equal(LoginMessage.Id, receiver.Received[0].Id);
            Assert.Equal(login.Content, receiver.Received[0].Content);
            Assert.Equal(CharacterCreationMessage.Id, receiver.Received[1].Id);
            Assert.Equal(creation.Content, receiver.Received[1].Content);
        }
    }
}
