/*
 * Message 3 carries login, pseudo, password and email as four length-prefixed strings.
 */
namespace Models.Messages.Login.Registration
{
    public class RegistrationMessage : Message
    {
        public const ushort Id = 3;
        public string Login { get; }
        public string Pseudo { get; }
        public string Password { get; }
        public string Email { get; }

        public RegistrationMessage(string login, string pseudo, string password, string email) : base(Id)
        {
            ContentWriter.Write(login);
            ContentWriter.Write(pseudo);
            ContentWriter.Write(password);
            ContentWriter.Write(email);
            Pack();
        }

        /// <summary>
        /// The reads must keep the writing constructor's order. All four fields are strings, so
        /// swapping two reads would put each value in the wrong property with no error raised.
        /// </summary>
        public RegistrationMessage(byte[] content) : base(content)
        {
            Login = ContentReader.ReadString();
            Pseudo = ContentReader.ReadString();
            Password = ContentReader.ReadString();
            Email = ContentReader.ReadString();
        }
    }
}
