/*
 * Message 4 sends a registration result as a two-byte code, which is rebuilt into ResponseCode on
 * receipt.
 */
using System;

namespace Models.Messages.Login.Registration
{
    public class RegistrationResponseMessage : Message
    {
        public const ushort Id = 4;

        public enum ResponseCode
        {
            /// <summary>
            /// No explicit values are given, so numbering starts at 0. LoginTaken is 0 and Ok is 4,
            /// unlike the login response codes.
            /// </summary>
            LoginTaken,
            PseudoTaken,
            InvalidPassword,
            InvalidEmail,
            Ok,
        }

        public ResponseCode Code { get; }

        public RegistrationResponseMessage(ResponseCode code) : base(Id)
        {
            ContentWriter.Write((UInt16) code);
            Pack();
        }

        public RegistrationResponseMessage(byte[] content) : base(content)
        {
            if (Enum.TryParse(ContentReader.ReadUInt16().ToString(), out ResponseCode code))
            {
                Code = code;
            }
            else throw new Exception("Invalid response code");
        }
    }
}
