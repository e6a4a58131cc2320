using System.Collections.Generic;

namespace TE3BaseLibraries
{
    /// <summary>
    /// One trigger: what it reacts to and the operations it runs. Collections that callers write
    /// by index are arrays created with their entries, so reading a saved file replaces them
    /// instead of adding to them.
    /// </summary>
    public class TE3SingleTriggerLine
    {
        /// <summary>
        /// Display name in the trigger list.
        /// </summary>
        public string TriggerLabel { get; set; } = "";

        /// <summary>
        /// Listed as a button on the main window; the button runs this trigger.
        /// </summary>
        public bool IsListedAsButton { get; set; }

        /// <summary>
        /// A low number is a high priority: higher priority triggers run before others.
        /// </summary>
        public int Priority { get; set; }

        public TE3Trigger Trigger { get; set; } = new TE3Trigger();

        public List<TE3Operation> TOps { get; set; } = new List<TE3Operation>();

        public override string ToString()
        {
            return TriggerLabel;
        }
    }

    /// <summary>
    /// The condition of a trigger line.
    /// </summary>
    public class TE3Trigger
    {
        public Enums.Trigger.Type TType { get; set; }

        /// <summary>
        /// Id of the channel point reward that invokes this trigger (channel point triggers only).
        /// </summary>
        public string RewardID { get; set; } = "";

        /// <summary>
        /// Alternative keyword panels; one panel matches when all of its keywords match.
        /// </summary>
        public TE3KeywordsIncluding[] KeywordsIncludings { get; set; } = { new TE3KeywordsIncluding() };

        public TE3STrigSettings Te3sts { get; set; } = new TE3STrigSettings();
    }

    /// <summary>
    /// One keyword panel: Keywords[i] is matched with MatchingPatterns[i].
    /// </summary>
    public class TE3KeywordsIncluding
    {
        public string[] Keywords { get; set; } = { "" };

        public Enums.Trigger.MatchingPatterns[] MatchingPatterns { get; set; } = { Enums.Trigger.MatchingPatterns.contain };
    }

    /// <summary>
    /// Number conditions of a trigger, such as the hype train level range.
    /// </summary>
    public class TE3STrigSettings
    {
        public List<TE3KeyValue<int>> IntValues { get; set; } = new List<TE3KeyValue<int>>();

        public void SetSettings(Enums.STrig.Ints key, int value)
        {
            TE3KeyValue<int>.Set(IntValues, key, value);
        }
    }
}
