using System.Collections.Generic;

namespace TE3BaseLibraries
{
    /// <summary>
    /// One operation a trigger runs. A new operation already holds its gacha entry, its
    /// properties with two positions (Poss[0] size and place, Poss[1] timing) and its denied list.
    /// </summary>
    public class TE3Operation
    {
        public Enums.TargetType TType { get; set; }

        public TE3Gacha Te3Gacha { get; set; } = new TE3Gacha();

        public List<TE3KeyValue<string>> StringOptions { get; set; } = new List<TE3KeyValue<string>>();
        public List<TE3KeyValue<bool>> BoolOptions { get; set; } = new List<TE3KeyValue<bool>>();

        public TE3OperationProperty Prop { get; set; } = new TE3OperationProperty();

        public TE3DeniedList DeniedList { get; set; } = new TE3DeniedList();
        /// <summary>
        /// Who may invoke the operation; when nothing is set in it, everyone may.
        /// </summary>
        public TE3DeniedList AllowedList { get; set; } = new TE3DeniedList();

        /// <summary>
        /// Order among the trigger's operations (0 to 100); a low number runs first.
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// Combo value and formula for %number% (numerical branch), as the name dialog sets them.
        /// </summary>
        public int ComboValue { get; set; } = 1;
        public string Formula { get; set; } = "";

        public void SetOption(Enums.Ope.Strings key, string value)
        {
            TE3KeyValue<string>.Set(StringOptions, key, value);
        }

        public void SetOption(Enums.Ope.Bools key, bool value)
        {
            TE3KeyValue<bool>.Set(BoolOptions, key, value);
        }
    }

    /// <summary>
    /// Gacha entry: one draw per box picks a tag by weight, and every operation of that tag runs.
    /// Only the first operation of a tag carries the tag's weight.
    /// </summary>
    public class TE3Gacha
    {
        public string GachaBoxName { get; set; } = "";
        public string GachaTagName { get; set; } = "";
        public int GachaWeight { get; set; }
    }

    /// <summary>
    /// How an operation is shown.
    /// </summary>
    public class TE3OperationProperty
    {
        /// <summary>
        /// Percent.
        /// </summary>
        public decimal Volume { get; set; } = 100;

        /// <summary>
        /// A preset takes the place of size and position; None uses Poss.
        /// </summary>
        public Enums.Effect.Preset Preset { get; set; }

        public TE3PosOption[] Poss { get; set; } = { new TE3PosOption(), new TE3PosOption() };

        /// <summary>
        /// Milliseconds before the operation starts.
        /// </summary>
        public int Delay { get; set; }

        /// <summary>
        /// Ends by itself when its media ends.
        /// </summary>
        public bool IsAutoEnd { get; set; }
    }

    /// <summary>
    /// One position entry of an operation.
    /// </summary>
    public class TE3PosOption
    {
        public Enums.Pos.Base PosBase { get; set; }

        public List<TE3KeyValue<decimal>> DecimalValues { get; set; } = new List<TE3KeyValue<decimal>>();
        public List<TE3KeyValue<bool>> BoolValues { get; set; } = new List<TE3KeyValue<bool>>();

        public void SetSettings(Enums.Pos.Decimals key, decimal value)
        {
            TE3KeyValue<decimal>.Set(DecimalValues, key, value);
        }

        public void SetSettings(Enums.Pos.Bools key, bool value)
        {
            TE3KeyValue<bool>.Set(BoolValues, key, value);
        }
    }

    /// <summary>
    /// Roles, user logins and custom user groups of an operation's allowed or denied list.
    /// </summary>
    public class TE3DeniedList
    {
        public TE3TwitchRoleParent Roles { get; set; } = new TE3TwitchRoleParent();

        public List<string> Users { get; set; } = new List<string>();

        /// <summary>
        /// Names of TE3UserGroup entries in the settings.
        /// </summary>
        public List<string> CustomGroups { get; set; } = new List<string>();
    }

    /// <summary>
    /// Twitch roles of a chatter.
    /// </summary>
    public class TE3TwitchRoleParent
    {
        public bool Broadcaster { get; set; }
        public bool Moderator { get; set; }
        public bool VIP { get; set; }
        public bool Subscriber { get; set; }
    }
}
