/*
 * Message 2 carries a login result code as a two-byte value.
 */
using System;

namespace Models.Messages.Login.Login
{
    public class LoginResponseMessage : Message
    {
        public const ushort Id = 2;

        public enum ResponseCode
        {
            /// <summary>
            /// Codes start at 1, so Ok goes on the wire as 3.
            /// </summary>
            BadCredentials = 1,
            BannedAccount,
            Ok,
        }

        public ResponseCode Code { get; }

        public LoginResponseMessage(ResponseCode code) : base(Id)
        {
            ContentWriter.Write((UInt16) code);
            Pack();
        }

        public LoginResponseMessage(byte[] content) : base(content)
        {
            // The ushort is turned into its decimal text and parsed into ResponseCode, and a
            // failed parse throws out of the constructor.
            if (Enum.TryParse(ContentReader.ReadUInt16().ToString(), out ResponseCode code))
            {
                Code = code;
            }
            else throw new Exception("Invalid response code");
        }
    }
}
