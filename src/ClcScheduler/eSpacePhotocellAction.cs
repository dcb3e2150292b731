namespace ClcScheduler
{
    /// <summary>What an event does to a space's photocell: eDefault leaves it as it is.</summary>
    public enum eSpacePhotocellAction
    {
        eDefault,
        ePCON,
        ePCOFF
    }
}
