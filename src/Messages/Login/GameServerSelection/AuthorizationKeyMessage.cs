/*
 * Carries a key of Size bytes and an account id as message 11. The sending constructor packs the
 * three fields, and the receiving constructor reads them back in the same order.
 */
namespace Models.Messages.Login.GameServerSelection
{
    public class AuthorizationKeyMessage : Message
    {
        public const int Id = 11;

        public int Size { get; }
        public byte[] Key { get; }
        public int AccountId { get; }

        public AuthorizationKeyMessage(int size, byte[] key, int accountId) : base(Id)
        {
            // size must equal key.Length, because the key bytes go out with no length prefix and
            // the reader takes exactly Size bytes.
            ContentWriter.Write(size);
            ContentWriter.Write(key);
            ContentWriter.Write(accountId);
            Pack();
        }

        public AuthorizationKeyMessage(byte[] content) : base(content)
        {
            Size = ContentReader.ReadInt32();
            Key = ContentReader.ReadBytes(Size);
            AccountId = ContentReader.ReadInt32();
        }
    }
}
