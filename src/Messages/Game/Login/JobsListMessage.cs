using System.Collections.Generic;
using Models.World.Livings.Players;

namespace Models.Messages.Game.Login
{
    public class JobsListMessage : Message
    {
        public const int Id = 15;
        
        public Dictionary<int, CharacterJob> Jobs;

        /// <summary>
        /// The dictionary key sits next to each job in the payload, so the same id comes back after
        /// a round trip.
        /// </summary>
        public JobsListMessage(Dictionary<int, CharacterJob> jobs) : base(Id)
        {
            WriteJobsList(jobs);
            
            Pack();
        }

        public JobsListMessage(byte[] content) : base(content)
        {
            Jobs = ReadJobsList();
        }
    }
}
