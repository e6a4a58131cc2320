using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using TE3BaseLibraries.Engine;
using TE3BaseLibraries.Enums;
using TE3BaseLibraries.Enums.Root;
using ZennoFen;
using ZennoFen.IRC;
using Clip = ZennoFen.TwitchAPIs.Clips.Data;
using OpeBools = TE3BaseLibraries.Enums.Ope.Bools;
using OpeStrings = TE3BaseLibraries.Enums.Ope.Strings;
using STrigInts = TE3BaseLibraries.Enums.STrig.Ints;

namespace TE3BaseLibraries.Butler
{
    public partial class Butler
    {
        private static readonly Random random = new Random();
        private TimeKeeper timeKeeper;

        /// <summary>
        /// Runs every trigger of the type whose conditions the event's values meet, in priority
        /// order, and their operations.
        /// </summary>
        public void DispatchTwitchEvent(Enums.Trigger.Type type, TwitchEventValues values)
        {
            foreach (TE3SingleTriggerLine line in Triggers.GetTriggersByType(type).ToList().OrderBy(x => x.Priority))
            {
                // A bad keyword pattern stops only its own trigger.
                try
                {
                    if (TriggerMatches(line.Trigger, values)) RunLine(line, values, true);
                }
                catch (Exception ex)
                {
                    EngineError(ex);
                }
            }
        }

        /// <summary>
        /// Runs the operations of one trigger with the given values, without matching its
        /// conditions (registered buttons, Send Test Operations).
        /// </summary>
        public void RunTrigger(TE3SingleTriggerLine line, TwitchEventValues values)
        {
            RunLine(line, values, false);
        }

        /// <summary>
        /// Starts the app's WebSocket server on the port of the settings (its state goes to the
        /// WebSocket row, its clients' requests to TE3ManuallyInvoke) or the timer triggers.
        /// </summary>
        private void BootEngine(Service service)
        {
            if (service == Service.TimeKeeper)
            {
                if (timeKeeper == null) timeKeeper = new TimeKeeper(Triggers, line => RunTrigger(line, OwnValues()));
                timeKeeper.Boot();
                return;
            }
            kitsune.TE3WSS.OnStatusChanged -= TE3WSS_OnStatusChanged;
            kitsune.TE3WSS.OnStatusChanged += TE3WSS_OnStatusChanged;
            kitsune.TE3WSS.OnCommandInvoked -= TE3WSS_OnCommandInvoked;
            kitsune.TE3WSS.OnCommandInvoked += TE3WSS_OnCommandInvoked;
            try
            {
                kitsune.TE3WSS.Boot((int)TE3Settings.GetSettings(Decimals.TE3WebSocketPort));
            }
            catch
            {
                TE3WSS_OnStatusChanged(this, Status.Error);
                throw;
            }
        }

        private void HaltEngine(Service service)
        {
            if (service == Service.TimeKeeper)
            {
                timeKeeper?.Halt();
                return;
            }
            kitsune.TE3WSS.Halt();
        }

        private void TE3WSS_OnStatusChanged(object sender, Status status)
        {
            OnServiceStatusUpdated?.Invoke(this, new ServiceNotifier { Service = Service.WebSocket, Status = status });
        }

        private void TE3WSS_OnCommandInvoked(object sender, CommandNotifier e)
        {
            TE3ManuallyInvoke(e);
        }

        /// <summary>
        /// Every trigger listed as a button. Alias names share a value, so each list is visited once.
        /// </summary>
        private IEnumerable<TE3SingleTriggerLine> ButtonLines()
        {
            return Enum.GetValues(typeof(Enums.Trigger.Type)).Cast<Enums.Trigger.Type>().Distinct()
                .SelectMany(t => Triggers.GetTriggersByType(t).ToList())
                .Where(x => x.IsListedAsButton);
        }

        /// <summary>
        /// Values of a run no viewer caused (buttons, timer): the main account.
        /// </summary>
        private TwitchEventValues OwnValues()
        {
            return new TwitchEventValues
            {
                UserId = root.mainTwitchAccount.TwitchInternalID,
                UserLogin = root.mainTwitchAccount.UserName,
                UserName = root.mainTwitchAccount.UserName,
                Message = "",
                Number = "0",
            };
        }

        private void EngineError(Exception ex)
        {
            OnOCError?.Invoke(this, new OCErrorArg { Code = OCErrorCode.SystemOperation, Message = ex.Message, StackTrace = ex.StackTrace });
        }

        #region Matching

        /// <summary>
        /// The reward id (when the trigger names one), the raid viewer and hype level ranges
        /// (when set; both ends count) and the keywords: one panel must match, all of its keywords.
        /// </summary>
        private static bool TriggerMatches(TE3Trigger trigger, TwitchEventValues values)
        {
            if (!string.IsNullOrEmpty(trigger.RewardID) && trigger.RewardID != values.RewardId) return false;
            int.TryParse(values.Number, out int number);
            if (!InRange(trigger, STrigInts.RAID_Min_Rate, STrigInts.RAID_Max_Rate, number)) return false;
            if (!InRange(trigger, STrigInts.HypeLvGreaterThan, STrigInts.HypeLvLessThan, values.Level)) return false;
            return trigger.KeywordsIncludings.Length == 0 || trigger.KeywordsIncludings.Any(panel => PanelMatches(panel, values.Message ?? ""));
        }

        private static bool InRange(TE3Trigger trigger, STrigInts min, STrigInts max, int value)
        {
            int? low = TE3KeyValue<int>.Find(trigger.Te3sts.IntValues, min)?.Value;
            int? high = TE3KeyValue<int>.Find(trigger.Te3sts.IntValues, max)?.Value;
            return !(value < low) && !(value > high);
        }

        /// <summary>
        /// Keywords[i] with MatchingPatterns[i] (contain when missing); both ignore letter case,
        /// and an empty keyword matches anything.
        /// </summary>
        private static bool PanelMatches(TE3KeywordsIncluding panel, string message)
        {
            for (int i = 0; i < panel.Keywords.Length; i++)
            {
                string keyword = panel.Keywords[i] ?? "";
                bool regex = i < panel.MatchingPatterns.Length && panel.MatchingPatterns[i] == Enums.Trigger.MatchingPatterns.regex;
                bool hit = regex
                    ? Regex.IsMatch(message, keyword, RegexOptions.IgnoreCase)
                    : message.IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0;
                if (!hit) return false;
            }
            return true;
        }

        /// <summary>
        /// Denied when a role, the user or a custom group of the user is on the denied list; when
        /// the allowed list holds anything, the user must be on it.
        /// </summary>
        private bool UserPasses(TE3Operation ope, TwitchEventValues values)
        {
            UserState user = RolesOf(values);
            if (OnList(ope.DeniedList, user)) return false;
            TE3DeniedList allowed = ope.AllowedList;
            bool open = !(allowed.Roles.Broadcaster || allowed.Roles.Moderator || allowed.Roles.VIP || allowed.Roles.Subscriber)
                && allowed.Users.Count == 0 && allowed.CustomGroups.Count == 0;
            return open || OnList(allowed, user);
        }

        private bool OnList(TE3DeniedList list, UserState user)
        {
            TE3TwitchRoleParent r = list.Roles;
            if ((r.Broadcaster && user.IsBroadcaster) || (r.Moderator && user.IsModerator) || (r.VIP && user.IsVIP) || (r.Subscriber && user.IsSubscriber)) return true;
            IEnumerable<string> users = list.Users.Concat(TE3Settings.CustomUserGroups.Where(g => list.CustomGroups.Contains(g.Name)).SelectMany(g => g.Users));
            return users.Any(u => string.Equals(u, user.LoginName, StringComparison.OrdinalIgnoreCase) || string.Equals(u, user.DisplayName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Roles from the IRC tags; EventSub events carry none, so there only the broadcaster (the
        /// main account) is known.
        /// </summary>
        private UserState RolesOf(TwitchEventValues values)
        {
            string badges = null, mod = null;
            values.Tags?.TryGetValue("badges", out badges);
            values.Tags?.TryGetValue("mod", out mod);
            UserState user = new UserState(values.UserName ?? "", values.UserLogin ?? "", badges, mod == "1");
            TwitchUserAndToken me = root.mainTwitchAccount;
            if ((!string.IsNullOrEmpty(values.UserId) && values.UserId == me.TwitchInternalID)
                || (!string.IsNullOrEmpty(values.UserLogin) && string.Equals(values.UserLogin, me.UserName, StringComparison.OrdinalIgnoreCase)))
                user.IsBroadcaster = true;
            return user;
        }

        #endregion

        #region Operations

        /// <summary>
        /// Runs what one event draws of the trigger, in operation priority order; with checkUser,
        /// operations the user is not allowed are left out.
        /// </summary>
        private void RunLine(TE3SingleTriggerLine line, TwitchEventValues values, bool checkUser)
        {
            foreach (TE3Operation ope in DrawOperations(line.TOps).OrderBy(x => x.Priority))
            {
                if (checkUser && !UserPasses(ope, values)) continue;
                _ = RunOperation(ope, values);
            }
        }

        /// <summary>
        /// Every operation outside a gacha box, and per box the operations of one tag drawn by
        /// weight. A tag weighs the sum of its operations (only its first carries weight); an
        /// operation without a tag is a tag of its own.
        /// </summary>
        private static List<TE3Operation> DrawOperations(List<TE3Operation> ops)
        {
            HashSet<TE3Operation> drawn = new HashSet<TE3Operation>(ops.Where(o => string.IsNullOrEmpty(o.Te3Gacha.GachaBoxName)));
            foreach (IGrouping<string, TE3Operation> box in ops.Where(o => !string.IsNullOrEmpty(o.Te3Gacha.GachaBoxName)).GroupBy(o => o.Te3Gacha.GachaBoxName))
            {
                List<IGrouping<object, TE3Operation>> tags = box.GroupBy(o => string.IsNullOrEmpty(o.Te3Gacha.GachaTagName) ? (object)o : o.Te3Gacha.GachaTagName).ToList();
                int total = tags.Sum(t => t.Sum(o => o.Te3Gacha.GachaWeight));
                if (total <= 0) continue;
                int r;
                lock (random) r = random.Next(total);
                foreach (IGrouping<object, TE3Operation> tag in tags)
                {
                    r -= tag.Sum(o => o.Te3Gacha.GachaWeight);
                    if (r >= 0) continue;
                    drawn.UnionWith(tag);
                    break;
                }
            }
            return ops.Where(drawn.Contains).ToList();
        }

        /// <summary>
        /// Waits the operation's delay, then runs it ComboValue times. Until the first wait (no
        /// delay, no lookup) it runs on the caller's thread, so such operations are sent in order.
        /// </summary>
        private async Task RunOperation(TE3Operation ope, TwitchEventValues values)
        {
            try
            {
                if (ope.Prop.Delay > 0) await Task.Delay(ope.Prop.Delay).ConfigureAwait(false);
                for (int i = 0; i < ope.ComboValue; i++)
                {
                    await Operate(ope, values).ConfigureAwait(false);
                }
            }
            catch (Exception ex)
            {
                EngineError(ex);
            }
        }

        /// <summary>
        /// Chat text and Twitch commands go through tanuki; everything else is one message to the
        /// overlay (see OverlayMessage), the clip card with "ClipURL" (playable), "ClipTitle"
        /// and "ClipDuration", the referral card with "UserLogin", "UserIconURL", "GameTitle" and
        /// "StreamTitle" of the channel.
        /// </summary>
        private async Task Operate(TE3Operation ope, TwitchEventValues values)
        {
            Dictionary<OpeStrings, string> options = new Dictionary<OpeStrings, string>();
            foreach (TE3KeyValue<string> kv in ope.StringOptions)
            {
                if (Enum.TryParse(kv.Key, out OpeStrings key)) options[key] = await Expand(kv.Value, ope, values, key == OpeStrings.QueryString).ConfigureAwait(false);
            }
            options.TryGetValue(OpeStrings.ChatMessageText, out string chat);
            switch (ope.TType)
            {
                case TargetType.TWITCH_MSG:
                    SayInChat(chat, TE3KeyValue<bool>.Find(ope.BoolOptions, OpeBools.SayBySubAccount)?.Value == true);
                    return;
                case TargetType.COMMENT:
                    options.TryGetValue(OpeStrings.Comment_Msg, out string command);
                    options.TryGetValue(OpeStrings.Comment_NickName, out string target);
                    await TwitchCommand(command, target).ConfigureAwait(false);
                    return;
            }

            JsonObject msg = OverlayMessage.Build(ope, options);
            if (ope.TType == TargetType.Random_Feat_Clip_Card)
            {
                options.TryGetValue(OpeStrings.RFC_TargetClip, out string kind);
                options.TryGetValue(OpeStrings.RFC_NickName, out string login);
                Clip clip = await PickClip(kind, login).ConfigureAwait(false);
                if (clip == null) return;
                string cid = await tanuki.TwitchApi.GetOfficialCID().ConfigureAwait(false);
                msg["ClipURL"] = await tanuki.GetClipRawURL(cid, clip.Id).ConfigureAwait(false);
                msg["ClipTitle"] = clip.Title;
                msg["ClipDuration"] = clip.Duration;
            }
            else if (ope.TType == TargetType.FSOC)
            {
                options.TryGetValue(OpeStrings.FSOC_ID_Param, out string login);
                TwitchChannelInfo info = await LookUpChannel(login).ConfigureAwait(false);
                msg["UserLogin"] = info.UserLogin;
                msg["UserIconURL"] = info.UserIconURL;
                msg["GameTitle"] = info.GameTitle;
                msg["StreamTitle"] = info.StreamTitle;
            }
            kitsune.TE3WSS.Send(msg.ToJsonString());
            if (ope.TType == TargetType.FSOC && options.TryGetValue(OpeStrings.FSOC_MSG, out string card)) SayInChat(card);
        }

        /// <summary>
        /// Says each line of the text in chat: by the sub account when asked for and its token is
        /// valid and its chat runs, else by the main account.
        /// </summary>
        private void SayInChat(string text, bool bySub = false)
        {
            bool sub = bySub && SubAccountValidated && tanuki.IrcClientSub?.IsConnectionAlive == true;
            foreach (string line in (text ?? "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (sub) tanuki.SayAtSub(line); else tanuki.SayAtMain(line);
            }
        }

        /// <summary>
        /// The Twitch commands an operation can run on a user login, by the name of tanuki's call.
        /// </summary>
        private Task TwitchCommand(string command, string login)
        {
            switch (command)
            {
                case "ShoutOut": return tanuki.ShoutOut(login);
                case "BanUser": return tanuki.BanUser(login);
                case "UnBanUser": return tanuki.UnBanUser(login);
                case "AddMod": return tanuki.AddMod(login);
                case "RemoveMod": return tanuki.RemoveMod(login);
                case "AddVip": return tanuki.AddVip(login);
                case "RemoveVIP": return tanuki.RemoveVIP(login);
            }
            throw new NotSupportedException("Unknown Twitch command: " + command);
        }

        /// <summary>
        /// TopClip, RandomClip (of the top 10), TopFeaturedClip or RandomFeaturedClip of the
        /// channel; null when it has none.
        /// </summary>
        private async Task<Clip> PickClip(string kind, string login)
        {
            switch (kind)
            {
                case "TopClip":
                    return await tanuki.GetClip(login).ConfigureAwait(false);
                case "TopFeaturedClip":
                    return await tanuki.GetFeaturedClip(login).ConfigureAwait(false);
                case "RandomClip":
                    return PickOne(await tanuki.GetRandomClipTop10(login).ConfigureAwait(false));
                case "RandomFeaturedClip":
                    return PickOne(await tanuki.GetRandomFeaturedClipTop10(login).ConfigureAwait(false));
            }
            throw new NotSupportedException("Unknown clip kind: " + kind);
        }

        private static Clip PickOne(List<Clip> clips)
        {
            if (clips == null || clips.Count == 0) return null;
            lock (random) return clips[random.Next(clips.Count)];
        }

        private async Task<TwitchChannelInfo> LookUpChannel(string login)
        {
            TwitchChannelInfo info = new TwitchChannelInfo(tanuki, login);
            await info.GetChannelInfo().ConfigureAwait(false);
            return info;
        }

        #endregion

        #region Variables

        /// <summary>
        /// Replaces the variables of an option text: %nick% (the nickname table, else the display
        /// name), %name% (the display name), %loginid%, %rawmessage% and %comment% (the message),
        /// %number% (through the operation's formula), %hypelv%, and %gametitle% / %streamtitle%
        /// of the user's channel (looked up only when used). Values going into a query string are
        /// URL-escaped.
        /// </summary>
        private async Task<string> Expand(string text, TE3Operation ope, TwitchEventValues values, bool escape = false)
        {
            if (string.IsNullOrEmpty(text) || text.IndexOf('%') < 0) return text;
            Func<string, string> escaped = s => escape && s != null ? Uri.EscapeDataString(s) : s;
            string nick = TE3Settings.NickNames.FirstOrDefault(x => string.Equals(x.Key, values.UserLogin, StringComparison.OrdinalIgnoreCase))?.Value;
            text = text
                .Replace("%nick%", escaped(string.IsNullOrEmpty(nick) ? values.UserName : nick))
                .Replace("%name%", escaped(values.UserName))
                .Replace("%loginid%", escaped(values.UserLogin))
                .Replace("%rawmessage%", escaped(values.Message))
                .Replace("%comment%", escaped(values.Message))
                .Replace("%hypelv%", values.Level.ToString());
            if (text.Contains("%number%")) text = text.Replace("%number%", NumberOf(ope, values));
            if (text.Contains("%gametitle%") || text.Contains("%streamtitle%"))
            {
                TwitchChannelInfo info = await LookUpChannel(values.UserLogin).ConfigureAwait(false);
                text = text.Replace("%gametitle%", escaped(info.GameTitle)).Replace("%streamtitle%", escaped(info.StreamTitle));
            }
            return text;
        }

        /// <summary>
        /// The event's number, or the operation's formula of it floored, computed as the name
        /// dialog's formula test does.
        /// </summary>
        private static string NumberOf(TE3Operation ope, TwitchEventValues values)
        {
            string number = string.IsNullOrEmpty(values.Number) ? "0" : values.Number;
            if (string.IsNullOrEmpty(ope.Formula)) return number;
            object result = new DataTable().Compute(ope.Formula.Replace("%number%", number), "");
            return ((int)Math.Floor(Convert.ToDouble(result))).ToString();
        }

        #endregion
    }

    /// <summary>
    /// What a Twitch event tells the trigger engine: who, what was said or redeemed, and the
    /// event's number (bits, viewers, months, gift count, hype level...).
    /// </summary>
    public class TwitchEventValues
    {
        public string UserId { get; set; }
        public string UserLogin { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// The chat text or the user's input as it came.
        /// </summary>
        public string Message { get; set; }
        public string Number { get; set; }
        public string RewardId { get; set; }
        public int Level { get; set; }
        /// <summary>
        /// The IRC tags of a chat event (badges give the user's roles); null for EventSub events.
        /// </summary>
        public Dictionary<string, string> Tags { get; set; }
    }
}
