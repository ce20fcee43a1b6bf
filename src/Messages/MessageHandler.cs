/*
 * Frames messages over a socket. SendMessage writes a message's header and then its content.
 * ReadMessage loops: it reads a four-byte header, then exactly the announced number of content
 * bytes, and hands each id and content pair to the subclass's ParseMessage.
 */
using System;
using System.Net.Sockets;

namespace Models.Messages
{
    public abstract class MessageHandler
    {
        private readonly object _sendLock = new object();

        protected abstract void ParseMessage(UInt16 id, byte[] content);

        public void SendMessage(Socket s, Message m)
        {
            try
            {
                // The lock keeps one message's header and content together when several threads
                // send through this handler. A send error is only printed, so the caller is not
                // told about it.
                lock (_sendLock)
                {
                    s.Send(m.Header);
                    s.Send(m.Content);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        public void ReadMessage(Socket socket)
        {
            // The loop ends only when an exception is thrown, such as the disconnect exceptions
            // here.
            while (true)
            {
                var headerBuffer = new byte[Message.HeaderSize];
                var headerSize = socket.Receive(headerBuffer);
                if (headerSize == 0)
                    throw new Exception("Client disconnected");
                // A single Receive may return 1 to 3 bytes, so the rest of the header is read
                // starting at that offset.
                ReceiveRemaining(socket, headerBuffer, headerSize);

                var id = BitConverter.ToUInt16(headerBuffer, 0);
                var contentSize = BitConverter.ToUInt16(headerBuffer, 2);

                var contentBuffer = new byte[contentSize];
                ReceiveRemaining(socket, contentBuffer, 0);

                ParseMessage(id, contentBuffer);
            }
        }

        private static void ReceiveRemaining(Socket socket, byte[] buffer, int offset)
        {
            while (offset < buffer.Length)
            {
                var received = socket.Receive(buffer, offset, buffer.Length - offset, SocketFlags.None);
                if (received == 0)
                    throw new Exception("Client disconnected");
                offset += received;
            }
        }
    }
}
