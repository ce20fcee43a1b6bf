/*
 * Reports a projectile hitting a creature with two integers, creature id and then spawn id. Both
 * share a type, so only the matching write and read order keeps them from swapping.
 */
namespace Models.Messages.Game.GamePlay.Livings.Players.Attacks
{
    public class PlayerProjectileHitMessage : Message
    {
        public const int Id = 30;

        public readonly int CreatureId;
        public readonly int SpawnId;
        
        public PlayerProjectileHitMessage(int creatureId, int spawnId) : base(Id)
        {
            ContentWriter.Write(creatureId);
            ContentWriter.Write(spawnId);
            
            Pack();
        }

        public PlayerProjectileHitMessage(byte[] content) : base(content)
        {
            CreatureId = ContentReader.ReadInt32();
            SpawnId = ContentReader.ReadInt32();
        }
    }
}
