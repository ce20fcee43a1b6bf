/*
 * Message 8 answers with Ok or Nok plus an account id, sent as a two-byte code followed by a
 * four-byte int.
 */
using System;

namespace Models.Messages.LoginGame
{
    public class GameServerAuthorizationKeyConfirmationMessage : Message
    {
        public const int Id = 8;

        public enum ResponseCode
        {
            /// <summary>
            /// Ok goes on the wire as 1 and Nok as 2.
            /// </summary>
            Ok = 1,
            Nok
        }

        public ResponseCode Code { get; }
        public int AccountId { get; }

        public GameServerAuthorizationKeyConfirmationMessage(ResponseCode code, int accountId) : base(Id)
        {
            ContentWriter.Write((ushort) code);
            ContentWriter.Write(accountId);

            Pack();
        }

        public GameServerAuthorizationKeyConfirmationMessage(byte[] content) : base(content)
        {
            if (Enum.TryParse(ContentReader.ReadUInt16().ToString(), out ResponseCode code))
            {
                Code = code;
                // The account id is read only after the code parses, and a failed parse throws
                // before it is reached.
                AccountId = ContentReader.ReadInt32();
            }
            else throw new Exception("Invalid response code");
        }
    }
}
