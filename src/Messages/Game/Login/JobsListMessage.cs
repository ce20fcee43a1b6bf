using System.Collections.Generic;
using Models.World.Livings.Players;

namespace Models.Messages.Game.Login
{
    public class JobsListMessage : Message
    {
        public const int Id = 15;
        
        public Dictionary<int, CharacterJob> Jobs;

        /// <summary>
        /// Only the jobs are written; the reader keys each one by its Id, so a key comes back the
        /// same only when it equals its job's Id.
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
