/*
 * Holds one chat user's names, badges and role flags. Constructors that take a badge string fill
 * Badges through ParseBadges, which then derives the founder, subscriber, broadcaster and VIP
 * flags from the parsed entries. IsModerator comes only from a constructor argument or its setter,
 * and InternalID only from its setter.
 */
using System;
using System.Collections.Generic;

namespace ZennoFen.IRC
{
    public class UserState
    {
        public String DisplayName { get; set; }
        public String LoginName { get; set; }
        public String InternalID { get; set; }

        public bool IsBroadcaster { get; set; }
        public bool IsModerator { get; set; }
        public bool IsSubscriber { get; set; }
        public bool IsFounder { get; set; }
        public bool IsVIP { get; set; }

        public Dictionary<string, string> Badges { get; set; }

        public UserState() {
            DisplayName = "";
            LoginName = "";
            Badges = new Dictionary<string, string>();
        }

        public override string ToString()
        {
            return DisplayName + "(internal id: " + InternalID + " / login: "+ LoginName + ") ismod: " + IsModerator.ToString() + " isbc: " + IsBroadcaster.ToString() + " issub: " + IsSubscriber.ToString()
                + " isfnder: " + IsFounder.ToString() + " isvip: " + IsVIP.ToString();
        }

        public UserState(String displayname, String loginname) {
            this.DisplayName = displayname;
            this.LoginName = loginname;
            this.Badges = new Dictionary<string, string>();
        }
        public UserState(String displayname, String loginname, String badges) {
            this.DisplayName = displayname;
            this.LoginName = loginname;
            this.Badges = new Dictionary<string, string>();
            this.ParseBadges(badges);
        }
        public UserState(String displayname, String loginname, String badges, bool mod)
        {
            this.DisplayName = displayname;
            this.LoginName = loginname;
            this.Badges = new Dictionary<string, string>();
            this.ParseBadges(badges);
            this.IsModerator = mod;
        }
        public UserState(String displayname, String loginname, bool mod)
        {
            this.DisplayName = displayname;
            this.LoginName = loginname;
            this.Badges = new Dictionary<string, string>();
            this.IsModerator = mod;
        }

        /// <summary>
        /// Reads comma-separated "name/value" entries. For example, "subscriber/12,vip/1" stores
        /// subscriber="12" and vip="1", then sets IsSubscriber and IsVIP. An entry without a slash
        /// is stored as "true", a repeated name keeps its last value, and any segments after the
        /// second are dropped. Repeated calls merge into the existing Badges.
        /// </summary>
        public void ParseBadges(String badges)
        {
            // Returning here also skips AuthorityCheckFromBadge, so the flags keep their current
            // values.
            if (badges == null || badges == "") return;
            foreach (var b in badges.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries)) {
                var arr = b.Split('/');
                if (arr.Length < 2) {
                    if (!this.Badges.ContainsKey(arr[0])) {
                        this.Badges.Add(arr[0], "true");
                    } else {
                        this.Badges[arr[0]] = "true";
                    }
                } else {
                    if (!this.Badges.ContainsKey(arr[0])) {
                        this.Badges.Add(arr[0], arr[1]);
                    } else {
                        this.Badges[arr[0]] = arr[1];
                    }
                }
            }
            this.AuthorityCheckFromBadge();
        }

        /// <summary>
        /// Only raises flags and never clears them, so a later parse cannot revoke a role. Founder
        /// is checked first because it also implies subscriber. Founder needs the exact value "0"
        /// and vip needs "1", while subscriber and broadcaster only need the key to be present.
        /// </summary>
        private void AuthorityCheckFromBadge() {
            if (this.Badges.ContainsKey("founder") && this.Badges["founder"] == "0") {
                this.IsFounder = true;
            }
            if (this.IsFounder || this.Badges.ContainsKey("subscriber")) {
                this.IsSubscriber = true;
            }
            if (this.Badges.ContainsKey("broadcaster")) {
                this.IsBroadcaster = true;
            }
            if (this.Badges.ContainsKey("vip") && this.Badges["vip"] == "1") {
                this.IsVIP = true;
            }
        }
    }
}
