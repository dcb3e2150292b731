namespace ClcScheduler
{
    /// <summary>The occupancy mode an event puts a space in.</summary>
    public enum eSpaceOccupancyAction
    {
        eNoChange,
        eOccupancy,
        eVacancy,
        eDisable
    }
}
