namespace Models.World.Maps.Events
{
    /// <summary>
    /// Marks the events that happen on a map and are passed on to the players who see it.
    /// </summary>
    public interface IMapEvent
    {
    }
}
