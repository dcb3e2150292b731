namespace ClcScheduler
{
    /// <summary>What an event does to a space's keypads.</summary>
    public enum eSpaceKeypadAction
    {
        NoChange,
        Enable,
        Disable
    }
}
