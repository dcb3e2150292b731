namespace ClcScheduler
{
    /// <summary>
    /// What an event's time counts from: a clock time in the morning or the afternoon, or an
    /// offset from sunrise or sunset.
    /// </summary>
    public enum eEventTimeReference
    {
        eAM,
        ePM,
        eSunrise,
        eSunset
    }
}
