using System;
using System.Collections.Generic;
using System.Linq;
using TE3BaseLibraries.Enums.Root;

namespace TE3BaseLibraries.Butler
{
    public partial class Butler
    {
        /// <summary>
        /// One recorded activity: who (login and display name) and what, e.g. the reward title or
        /// the bits.
        /// </summary>
        private class Activity
        {
            public string Login { get; set; }
            public string Name { get; set; }
            public string Detail { get; set; }
        }

        private readonly List<Activity> ChatUsers = new List<Activity>();
        private readonly List<Activity> Redemptions = new List<Activity>();
        private readonly List<Activity> Subscriptions = new List<Activity>();
        private readonly List<Activity> Cheers = new List<Activity>();
        private readonly List<Activity> Raids = new List<Activity>();
        private readonly List<Activity> Follows = new List<Activity>();

        private void Record(List<Activity> list, TwitchEventValues v, string detail)
        {
            lock (list) { list.Add(new Activity { Login = v.UserLogin, Name = v.UserName, Detail = detail }); }
        }

        /// <summary>
        /// A chat user is recorded once, however often they chat.
        /// </summary>
        private void RecordChatUser(TwitchEventValues v)
        {
            lock (ChatUsers)
            {
                if (!ChatUsers.Any(a => string.Equals(a.Login, v.UserLogin, StringComparison.OrdinalIgnoreCase))) Record(ChatUsers, v, null);
            }
        }

        /// <summary>
        /// One line per activity in arrival order: the name wrapped in SaveActivitiesPrefix and
        /// SaveActivitiesSuffix, then ": " and the detail if there is one. Users listed (one login a
        /// line) in SaveActivitiesExclusionUsers are left out.
        /// </summary>
        private string ActivityText(List<Activity> list)
        {
            string prefix = TE3Settings.GetSettings(Strings.SaveActivitiesPrefix);
            string suffix = TE3Settings.GetSettings(Strings.SaveActivitiesSuffix);
            HashSet<string> excluded = new HashSet<string>(TE3Settings.GetSettings(Strings.SaveActivitiesExclusionUsers)
                .Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()), StringComparer.OrdinalIgnoreCase);
            lock (list)
            {
                return string.Join("\r\n", list.Where(a => !excluded.Contains(a.Login ?? "")).Select(a => prefix + a.Name + suffix + (a.Detail == null ? "" : ": " + a.Detail)));
            }
        }

        public string GetActivityChatUser()
        {
            return ActivityText(ChatUsers);
        }

        public string GetActivityTextCPR()
        {
            return ActivityText(Redemptions);
        }

        public string GetActivityTextSubSCV2()
        {
            return ActivityText(Subscriptions);
        }

        public string GetActivityTextCheer()
        {
            return ActivityText(Cheers);
        }

        public string GetActivityTextRaid()
        {
            return ActivityText(Raids);
        }

        public string GetActivityTextFollow()
        {
            return ActivityText(Follows);
        }

        /// <summary>
        /// Forgets every recorded activity. The chatted-user list of the first chat event is kept;
        /// it is cleared through tanuki.IRCResetChattedUserList.
        /// </summary>
        public void ResetActivities()
        {
            foreach (List<Activity> list in new[] { ChatUsers, Redemptions, Subscriptions, Cheers, Raids, Follows })
            {
                lock (list) { list.Clear(); }
            }
        }
    }
}
