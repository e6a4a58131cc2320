/*
 * Loads a Twitch channel's details in two steps: a user lookup by login name yields the numeric
 * id, icon URL and creation time, then a channel lookup by that id yields the game and stream
 * titles. Results live in private fields shown through read-only properties, so they stay null,
 * and DayBefore stays 0, until GetChannelInfo is awaited.
 */
using ZennoFen.TwitchAPIs.ChannelInformation;
using ZennoFen.TwitchAPIs.UserInfo;
using System;
using System.Threading.Tasks;

namespace ZennoFen
{
    public class TwitchChannelInfo
    {

        readonly IntegratedTwitchAPI tapi;

        string usernumid;

        readonly string userlogin;

        string gametitle;

        string streamtitle;

        string usericonurl;

        string createdat;

        int daybefore;



        public string UserLogin => userlogin;

        public string GameTitle => gametitle;

        public string StreamTitle => streamtitle;

        public string UserIconURL => usericonurl;

        public string CreatedAt => createdat;

        public int DayBefore => daybefore;

        public TwitchChannelInfo(IntegratedTwitchAPI _tapi, string loginid)
        {
            tapi = _tapi;
            userlogin = loginid;
        }

        /// <summary>
        /// Returns false when a lookup yields null or throws; an exception is written to the
        /// console, leaving fields partly filled.
        /// </summary>
        public async Task<bool> GetChannelInfo()
        {
            try
            {
                var user = await tapi.TwitchApi.GetSingleUserInfo(userlogin).ConfigureAwait(false);
                if (user is null) return false;
                usernumid = user.Id;
                usericonurl = user.Profile_image_url;
                createdat = user.Created_at;
                // Runs only after the user lookup, since it needs the numeric id that lookup
                // stored.
                var channel = await tapi.TwitchApi.GetSingleChannelInfo(usernumid).ConfigureAwait(false);
                if (channel is null) return false;
                gametitle = channel.GameName;
                streamtitle = channel.Title;
                // Its result is ignored: an unparsable date leaves daybefore unchanged and the
                // method still returns true.
                Text2Date();
            }
            catch(Exception e)
            {
                Console.WriteLine(e.ToString());
                return false;
            }
            return true;
        }

        bool Text2Date()
        {
            if (DateTime.TryParse(createdat, out var time))
            {
                TimeSpan sp = DateTime.Now - time;
                // Casting truncates, so an account created 10.7 days ago gives 10.
                daybefore = (int)sp.TotalDays;
                return true;
            }

            return false;
        }

        public override string ToString()
        {
            // Separates fields with CRLF; null values print as empty.
            return $"UserLogin: {UserLogin}\r\nGameTitle: {GameTitle}\r\nStreamTitle: {StreamTitle}\r\nUserIconURL: {UserIconURL}\r\nCreatedAt: {CreatedAt}\r\nDayBefore: {DayBefore}";
        }


    }
}
