/*
 * Message 1 holds a login and a password as two length-prefixed strings, packed on send and read
 * back in the same order on receipt.
 */
namespace Models.Messages.Login.Login
{
    public class LoginMessage : Message
    {
        public const ushort Id = 1;
        public string Login;
        public string Password;

        public LoginMessage(string login, string password) : base(Id)
        {
            ContentWriter.Write(login);
            ContentWriter.Write(password);

            Pack();
        }

        public LoginMessage(byte[] content) : base(content)
        {
            Login = ContentReader.ReadString();
            Password = ContentReader.ReadString();
        }
    }
}
