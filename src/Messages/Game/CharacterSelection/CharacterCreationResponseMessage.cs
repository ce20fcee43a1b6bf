/*
 * Answers a character creation with a result code. The code is sent as a 16-bit number and rebuilt
 * by parsing that number's text as a ResponseCode.
 */
using System;

namespace Models.Messages.Game.CharacterSelection
{
    public class CharacterCreationResponseMessage : Message
    {
        public enum ResponseCode
        {
            Ok = 1,
            NameAlreadyTaken = 2
        }

        public const int Id = 18;
        
        public readonly ResponseCode Code;
        
        public CharacterCreationResponseMessage(ResponseCode code) : base(Id)
        {
            // The cast fixes the wire size at 16 bits to match ReadUInt16 below, so Ok goes out as
            // 1 and NameAlreadyTaken as 2.
            ContentWriter.Write((ushort)code);
            
            Pack();
        }
        
        public CharacterCreationResponseMessage(byte[] content) : base(content)
        {
            if (Enum.TryParse(ContentReader.ReadUInt16().ToString(), out ResponseCode code))
            {
                Code = code;
                return;
            }
            
            throw new Exception("Invalid response code");
        }
    }
}
