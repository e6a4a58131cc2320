namespace TE3BaseLibraries.Enums.STrig
{
    /// <summary>
    /// Number conditions of a trigger (Te3sts.SetSettings).
    /// </summary>
    public enum Ints
    {
        HypeLvGreaterThan,
        HypeLvLessThan,
        RAID_Max_Rate,
        RAID_Min_Rate,
        /// <summary>Seconds between two runs of a timer trigger.</summary>
        TimerIntervalSec,
    }
}
