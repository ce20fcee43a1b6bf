/*
 * Opens a game server session with a key and an account id. It writes the key length, then the key
 * bytes, then the account id.
 */
namespace Models.Messages.Game.Login
{
    public class GameServerConnectMessage : Message
    {
        public const int Id = 12;
        
        public int KeySize { get; }
        public byte[] Key { get; }
        public int AccountId { get; }

        public GameServerConnectMessage(int keySize, byte[] key, int accountId) : base(Id)
        {
            // keySize must equal key.Length, because the reader takes exactly KeySize bytes for
            // Key before reading AccountId. For example, a 16-byte key needs keySize 16.
            ContentWriter.Write(keySize);
            ContentWriter.Write(key);
            ContentWriter.Write(accountId);
            
            Pack();
        }

        public GameServerConnectMessage(byte[] content) : base(content)
        {
            KeySize = ContentReader.ReadInt32();
            Key = ContentReader.ReadBytes(KeySize);
            AccountId = ContentReader.ReadInt32();
        }
    }
}
