/*
 * Message 7 has the same layout as message 11: a four-byte size, that many key bytes, then a
 * four-byte account id.
 */
namespace Models.Messages.LoginGame
{
    public class GameServerAuthorizationKeyMessage : Message
    {
        public const int Id = 7;

        public int Size { get; }
        public byte[] Key { get; }
        public int AccountId { get; }

        public GameServerAuthorizationKeyMessage(int size, byte[] key, int accountId) : base(Id)
        {
            // size has to equal key.Length, since the reader takes exactly Size bytes before
            // reading the account id.
            ContentWriter.Write(size);
            ContentWriter.Write(key);
            ContentWriter.Write(accountId);
            Pack();
        }

        public GameServerAuthorizationKeyMessage(byte[] content) : base(content)
        {
            Size = ContentReader.ReadInt32();
            Key = ContentReader.ReadBytes(Size);
            AccountId = ContentReader.ReadInt32();
        }
    }
}
