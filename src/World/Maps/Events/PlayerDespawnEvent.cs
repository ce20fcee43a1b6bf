/*
 * A map event that carries only the id of the character that is leaving.
 */
namespace Models.World.Maps.Events
{
    public class PlayerDespawnEvent:IMapEvent
    {
        public readonly int CharacterId;

        public PlayerDespawnEvent(int characterId)
        {
            CharacterId = characterId;
        }
    }
}
