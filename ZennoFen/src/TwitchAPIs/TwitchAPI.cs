/*
 * Wraps the Twitch web API for one account held in tuat. It covers moderation by login, chat
 * announcements and whispers, ads, markers, channel point rewards and redemptions, and EventSub
 * subscriptions, plus paged or batched reads of clips, subscribers, followers, users, streams,
 * channels and emotes. Authorized writes go through APIwithPOST, APIwithDELETE and APIwithPatch,
 * which add the Bearer token and Client-Id from tuat and turn a body carrying an error object into
 * an exception. Actions that take a login first turn it into a numeric id with GetUserInfo. Most
 * writes do nothing until CheckValidate or GetInternalID has stored the account's internal id in
 * tuat. A separate path scrapes a client id with GetOfficialCID and feeds it to GQLPost, which
 * GetClipRawURL uses to build a direct clip video address.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Text;
using System.Collections.Generic;
using ZennoFen.TwitchAPIs.GetStream;
using ZennoFen.TwitchAPIs.Followers;
using ZennoFen.TwitchAPIs.Subscribers;
using ZennoFen.TwitchAPIs.ChannelInformation;
using ZennoFen.TwitchAPIs.Validate;
using ZennoFen.TwitchAPIs.EventSub;
using System.Text.Json;
using ZennoFen.TwitchAPIs.EventSub.Condition;
using ZennoFen.TwitchAPIs.ChannelPointRewards;
using System.Text.Json.Serialization;
using System.Text.Encodings.Web;
using ZennoFen.TwitchAPIs.UserInfo;
using ZennoFen.TwitchAPIs.GlobalEmotes;
using ZennoFen.TwitchAPIs.SearchCategory;
using ZennoFen.TwitchAPIs.ChatSettings;
using ZennoFen.TwitchAPIs.CustomRewardRedemption;
using ZennoFen.TwitchAPIs.ChannelEmotes;
using System.Threading;
using ZennoFen.TwitchAPIs.Clips;
using ZennoFen.TwitchAPIs.BanUser;
using ZennoFen.TwitchAPIs.ClipInternal;
using ZennoFen.TwitchAPIs.Announce;
using ZennoFen.TwitchAPIs.Wisper;
using ZennoFen.TwitchAPIs.StartAd;
using ZennoFen.TwitchAPIs.CreateMarker;
using System.Text.Unicode;

namespace ZennoFen.TwitchAPIs {
    /// <summary>
    /// Reads the token, client id, internal id and login from the same tuat object on each request.
    /// Changes that CheckValidate or GetInternalID make to that object are therefore seen by every
    /// later call. When account data is incomplete, the public methods return null, an empty list
    /// or nothing, and they throw when the service answers with an error body.
    /// </summary>
    public class TwitchAPI {
        /// <summary>
        /// Sent as first= to the follower endpoint. The loop keeps asking for pages of this size
        /// until the cursor runs out or the reported total is reached.
        /// </summary>
        private const int getFollowerCount = 100;
        /// <summary>
        /// Page size for subscriber requests. As with followers, the loop stops on an empty cursor
        /// or once the collected count reaches the reported total.
        /// </summary>
        private const int getSubscCount = 100;
        /// <summary>
        /// Largest number of logins sent in one user lookup. A longer list is split into windows of
        /// this size, so 230 logins become requests for 100, 100 and 30.
        /// </summary>
        private const int getUserInfoCount = 100;
        /// <summary>
        /// Default page size for clip requests when callers don't pass their own count. The
        /// newest-clip helpers also use it when they walk every page of a date window.
        /// </summary>
        private const int getClipsCount = 100;
        /// <summary>
        /// One static client serves every instance and every request in this class. No default
        /// headers are set on it, so each authorized request adds its own Authorization and
        /// Client-Id headers, and instances holding different tokens don't mix them up.
        /// </summary>
        private static readonly HttpClient hClient = new HttpClient();
        /// <summary>
        /// The account whose token, client id, login and internal id every authorized request uses.
        /// CheckValidate and GetInternalID write into it.
        /// </summary>
        private readonly TwitchUserAndToken tuat;
        /// <summary>
        /// Used for every response body. The enum converter lets enum properties be filled from
        /// string names in the JSON rather than only from numbers.
        /// </summary>
        readonly JsonSerializerOptions jsonOpsForDeserialize = new JsonSerializerOptions {
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
            Converters = {
                new JsonStringEnumConverter(),
            },
        };
        readonly JsonSerializerOptions jsonOpsForSerialize = new JsonSerializerOptions {
            Encoder = JavaScriptEncoder.Create(UnicodeRanges.All),
            Converters = {
                new JsonStringEnumConverter(),
            },
        };
        /// <summary>
        /// Makes no request. The guarded methods return early until CheckValidate or GetInternalID
        /// has put an internal id into tuat.
        /// </summary>
        public TwitchAPI(TwitchUserAndToken _tuat) {
            tuat = _tuat;
        }
        public void Dispose() {

        }

        /// <summary>
        /// Posts an announcement into the account's own chat, with the account id as both
        /// broadcaster and moderator. The result is the raw response body, which is empty when the
        /// service replies with no content, or null when the account data is incomplete.
        /// </summary>
        public async Task<string> ChatAnnouncement(string message, Announce.Color color) {
            // This guard recurs across the write methods. If HasData is false or no internal id is
            // set yet, nothing is sent and null comes back, so a caller checking only for an empty
            // string would miss this case.
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return null; }
            // Both ids are the same because the account acts as moderator of its own channel.
            string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.Announce] + "?broadcaster_id=" + tuat.TwitchInternalID + "&moderator_id=" + tuat.TwitchInternalID;
            Announce.Format format = new Announce.Format() {
                Message = message,
                Color = color
            };
            // The color enum is written by its name through the converter in jsonOpsForSerialize.
            string json = JsonSerializer.Serialize(format, jsonOpsForSerialize);

            // APIwithPOST repeats the guard and throws if the reply body holds an error object.
            return await this.APIwithPOST(url, json);
        }

        /// <summary>
        /// Sends a private message to a user named by login. The endpoint takes numeric ids, so the
        /// login is resolved with GetUserInfo first.
        /// </summary>
        public async Task<string> ChatWisper(string toUserLoginID, string message) {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return null; }

            // The token comes from a new source that nothing else holds, so it is never cancelled
            // and GetUserInfo's null-on-cancel branch is not reached here. An unknown login gives
            // an empty list instead.
            List<UserInfo.User> users = await GetUserInfo(new List<string> { toUserLoginID }, null, new CancellationTokenSource().Token);
            if (users.Count > 0) {
                string targetID = users[0].Id;
                // The account is the sender and the resolved id is the receiver. The message goes
                // in the JSON body, not the query.
                string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.Wisper] + "?from_user_id=" + tuat.TwitchInternalID + "&to_user_id=" + targetID;
                Wisper.Format format = new Wisper.Format() {
                    Message = message
                };
                string json = JsonSerializer.Serialize( format, jsonOpsForSerialize);

                return await this.APIwithPOST(url, json);
            }

            // An unknown login sends nothing and returns null, the same value the failed guard
            // gives.
            return null;
        }

        /// <summary>
        /// Grants moderator status to a login in the account's channel. Both ids travel in the
        /// query, and the request has no body.
        /// </summary>
        public async Task<string> AddModLoginID(string loginID) {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return null; }

            List<UserInfo.User> users = await GetUserInfo(new List<string> { loginID }, null, new CancellationTokenSource().Token);
            if (users.Count > 0) {
                string targetID = users[0].Id;
                string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.Mod] + "?broadcaster_id=" + tuat.TwitchInternalID + "&user_id=" + targetID;

                // A null json makes APIwithPOST send no content at all, rather than an empty JSON
                // document.
                return await this.APIwithPOST(url, null);
            }

            return null;
        }

        /// <summary>
        /// The broadcaster id goes in the JSON body rather than the query. lenOfTime is passed on
        /// unchanged, so any range check is left to the service.
        /// </summary>
        public async Task<string> StartAd(int lenOfTime) {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return null; }
            string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.StartAd];
            ZennoFen.TwitchAPIs.StartAd.Format format = new ZennoFen.TwitchAPIs.StartAd.Format() {
                BroadcasterId = tuat.TwitchInternalID,
                Length = lenOfTime
            };
            string json = JsonSerializer.Serialize(format, jsonOpsForSerialize);

            return await this.APIwithPOST(url, json);
        }

        /// <summary>
        /// The account id goes in the body as UserId next to the description. The reply body is
        /// returned as a raw string.
        /// </summary>
        public async Task<string> CreateMarker(string description) {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return null; }
            string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.CreateMarker];
            ZennoFen.TwitchAPIs.CreateMarker.Format format = new ZennoFen.TwitchAPIs.CreateMarker.Format() {
                UserId = tuat.TwitchInternalID,
                Description = description
            };
            string json = JsonSerializer.Serialize(format, jsonOpsForSerialize);

            return await this.APIwithPOST(url, json);
        }

        /// <summary>
        /// Same query shape as AddModLoginID, but uses DELETE with the un-mod URL extension, so the
        /// same login can be toggled back.
        /// </summary>
        public async Task<string> RemoveModLoginID(string loginID) {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return null; }

            List<UserInfo.User> users = await GetUserInfo(new List<string> { loginID }, null, new CancellationTokenSource().Token);
            if (users.Count > 0) {
                string targetID = users[0].Id;
                string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.UnMod] + "?broadcaster_id=" + tuat.TwitchInternalID + "&user_id=" + targetID;

                return await this.APIwithDELETE(url);
            }

            return null;
        }

        /// <summary>
        /// Grants VIP status through a body-less POST after resolving the login. Its counterpart
        /// UnVIPUserLoginID uses DELETE on the same query shape.
        /// </summary>
        public async Task<string> VIPUserLoginID(string loginID) {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return null; }

            List<UserInfo.User> users = await GetUserInfo(new List<string> { loginID }, null, new CancellationTokenSource().Token);
            if (users.Count > 0) {
                string targetID = users[0].Id;
                string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.Vip] + "?broadcaster_id=" + tuat.TwitchInternalID + "&user_id=" + targetID;

                return await this.APIwithPOST(url, null);
            }

            return null;
        }

        /// <summary>
        /// Removes VIP status with DELETE. An unknown login returns null without any request.
        /// </summary>
        public async Task<string> UnVIPUserLoginID(string loginID) {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return null; }

            List<UserInfo.User> users = await GetUserInfo(new List<string> { loginID }, null, new CancellationTokenSource().Token);
            if (users.Count > 0) {
                string targetID = users[0].Id;
                string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.UnVip] + "?broadcaster_id=" + tuat.TwitchInternalID + "&user_id=" + targetID;

                return await this.APIwithDELETE(url);
            }

            return null;
        }

        /// <summary>
        /// Times out a login for a clamped duration with an optional reason, and returns the parsed
        /// reply. It returns null when the guard fails or the login is unknown.
        /// </summary>
        public async Task<BanUser.ResponseFormat> TimeoutUserLoginID(string loginID, int duration, string reason) {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return null; }
            // Example: 0 becomes 1, 2,000,000 becomes 1,209,600, and 600 stays 600. 1,209,600
            // equals 14 days counted in seconds.
            if (duration < 1) { duration = 1; } else if (duration > 1209600) { duration = 1209600; }
            // Both ids are the account's own, so the account moderates its own channel. The URL is
            // built before the lookup, but it is only used when the login resolves.
            string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.Timeout] + "?broadcaster_id=" + tuat.TwitchInternalID + "&moderator_id=" + tuat.TwitchInternalID;

            List<UserInfo.User> users = await GetUserInfo(new List<string> { loginID }, null, new CancellationTokenSource().Token);
            if (users.Count > 0) {
                string targetID = users[0].Id;
                // BanUser.Format takes the resolved id, the clamped duration and the reason, in
                // that order.
                BanUser.Format ban = new BanUser.Format(targetID, duration, reason);
                string json = JsonSerializer.Serialize(ban, jsonOpsForSerialize);

                // APIwithPOST already throws on an error body, so only a successful reply reaches
                // the deserializer below.
                string response = await this.APIwithPOST(url, json);
                return JsonSerializer.Deserialize<BanUser.ResponseFormat>(response, jsonOpsForDeserialize);
            }

            return null;
        }
        /// <summary>
        /// Follows the same flow as TimeoutUserLoginID, but uses the ban URL extension and hands
        /// BanUser.Format a duration of 0 instead of a clamped value.
        /// </summary>
        public async Task<BanUser.ResponseFormat> BanUserLoginID(string loginID, string reason) {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return null; }
            string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.Ban] + "?broadcaster_id=" + tuat.TwitchInternalID + "&moderator_id=" + tuat.TwitchInternalID;

            List<UserInfo.User> users = await GetUserInfo(new List<string> { loginID }, null, new CancellationTokenSource().Token);
            if (users.Count > 0) {
                string targetID = users[0].Id;
                BanUser.Format ban = new BanUser.Format(targetID, 0, reason);
                string json = JsonSerializer.Serialize(ban, jsonOpsForSerialize);

                string response = await this.APIwithPOST(url, json);
                return JsonSerializer.Deserialize<BanUser.ResponseFormat>(response, jsonOpsForDeserialize);
            }

            return null;
        }
        /// <summary>
        /// Both a timeout and a ban are lifted through the same unban call, so this only forwards.
        /// </summary>
        public async Task<string> UntimeoutUserLoginID(string loginID) {
            return await this.UnbanUserLoginID(loginID);
        }
        /// <summary>
        /// The target id goes in the query, because this DELETE carries no body. It returns the raw
        /// reply, or null for a failed guard or an unknown login.
        /// </summary>
        public async Task<string> UnbanUserLoginID(string loginID) {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return null; }

            List<UserInfo.User> users = await GetUserInfo(new List<string> { loginID }, null, new CancellationTokenSource().Token);
            if (users.Count > 0) {
                string targetID = users[0].Id;
                string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.UnBan] + "?broadcaster_id=" + tuat.TwitchInternalID + "&moderator_id=" + tuat.TwitchInternalID + "&user_id=" + targetID;

                return await this.APIwithDELETE(url);
            }

                return null;
        }

        /// <summary>
        /// Sends a shoutout from the account's channel to a login's channel. The account also acts
        /// as moderator, and all three ids go in the query with no body.
        /// </summary>
        public async Task<string> ShoutOut(string loginID) {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return null; }

            List<UserInfo.User> users = await GetUserInfo(new List<string> { loginID }, null, new CancellationTokenSource().Token);
            if (users.Count > 0) {
                string targetID = users[0].Id;
                string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.ShoutOut] + "?from_broadcaster_id=" + tuat.TwitchInternalID + "&to_broadcaster_id=" + targetID + "&moderator_id=" + tuat.TwitchInternalID;

                return await this.APIwithPOST(url, null);
            }

                return null;
        }

        /// <summary>
        /// Builds a direct video address for a clip from its slug. It queries the GQL endpoint with
        /// a client id from GetOfficialCID, not with tuat's token, then adds the playback signature
        /// and token to the first video quality's source address. It returns an empty string when
        /// parsing fails or any part is missing.
        /// </summary>
        public async Task<string> GetClipRawURL(string slug, string officialCID) {
            string realURL = "";
            // InternalClipRequest turns the slug into the GQL request text that GQLPost sends
            // as-is.
            string query = InternalClipRequest.GetClipRequestMessageFromSlug(slug);

            // officialCID is sent as the only header. No OAuth token is involved on this path.
            string clipResult = await GQLPost(query, officialCID).ConfigureAwait(false);

            InternalClipObject ico = new InternalClipObject();
            // When Analyze reports failure, realURL keeps its empty initial value.
            if (ico.Analyze(clipResult)) {
                // A missing piece along the chain, such as no lines, a null clip or an empty
                // quality list, throws inside this block and becomes an empty string. Callers
                // therefore only need to test for an empty result.
                try {
                    string sig = ico.Lines[0].Data.Clip.PlayBackAccessToken.Signature;
                    string tkn = ico.Lines[0].Data.Clip.PlayBackAccessToken.Value;
                    // Index 0 takes whichever quality the response lists first.
                    string endpoint = ico.Lines[0].Data.Clip.VideoQualities[0].SourceURL;

                    // With endpoint E, signature S and token T the result is E?sig=S&token=
                    // followed by T escaped. Escaping keeps characters such as & or = in the token
                    // from splitting the query, while the signature is appended as-is.
                    realURL = endpoint + "?sig=" + sig + "&token=" + Uri.EscapeDataString(tkn);
                } catch {
                    return "";
                }
            }

            return realURL;
        }

        /// <summary>
        /// Asks the streams endpoint about a single login and returns the first entry. Offline
        /// channels are not listed, so null means offline or unknown.
        /// </summary>
        public async Task<StreamData> GetMostViewedStream(string loginid) {
            var data = await GetStreamData(new List<string> { loginid }, null, (new CancellationTokenSource()).Token).ConfigureAwait(false);
            if (data.Count > 0) {
                return data[0];
            }
            
            return null;
        }
        /// <summary>
        /// Looks up one login and returns its user record, or null when the login is unknown.
        /// </summary>
        public async Task<UserInfo.User> GetSingleUserInfo(string targetLoginID) {
            var users = await GetUserInfo(new List<string> { targetLoginID }, null, (new CancellationTokenSource()).Token).ConfigureAwait(false);
            if (users.Count > 0) {
                return users[0];
            }       
            
            return null;
        }
        /// <summary>
        /// Takes a numeric broadcaster id, not a login, because GetChannelData queries by
        /// broadcaster_id.
        /// </summary>
        public async Task<ChannelInformationData> GetSingleChannelInfo(string targetID) {
            var result = await GetChannelData(new List<string> { targetID }, null, (new CancellationTokenSource()).Token).ConfigureAwait(false);
            if (result.Count > 0) {
                return result[0];
            }      
            
            return null;
        }

        /// <summary>
        /// Downloads the site's main page and takes the text between clientId=" and the next double
        /// quote. It returns an empty string when the marker is not in the page.
        /// </summary>
        public async Task<string> GetOfficialCID() {
            string html = await URLGet(APIURLSettings.TwitchWWWURL).ConfigureAwait(false);

            var keyword = "clientId=\"";
            var startIndex = html.IndexOf(keyword);
            string retCid = "";
            if (startIndex != -1) {
                var endIndex = html.IndexOf("\"", startIndex + 11);

                // The keyword is 10 characters long. If it starts at 50 and the closing quote is
                // at 70, the value starts at 60 and is 70 - 50 - 10 = 10 characters long.
                retCid = html.Substring(startIndex + keyword.Length, endIndex - startIndex - keyword.Length);
            }

            return retCid;
        }

        /// <summary>
        /// Posts the query as text/plain with only a Client-Id header and returns the body whatever
        /// the status code. Send errors propagate to the caller.
        /// </summary>
        public async Task<string> GQLPost(string query, string officialClientId) {
            HttpRequestMessage req = null;
            try {
                req = new HttpRequestMessage(HttpMethod.Post, APIURLSettings.TwitchGQLURL);
                 req.Headers.TryAddWithoutValidation("Client-Id", officialClientId);
                req.Method = HttpMethod.Post;
                req.Content = new StringContent(query, Encoding.UTF8, "text/plain");
                var response = await hClient.SendAsync(req).ConfigureAwait(false);
                return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            } catch (Exception e) {
                throw e;
            } finally {
                // The request is disposed even when sending throws.
                req?.Dispose();
            }
        }

        /// <summary>
        /// Plain GET with no headers, used for the public page. The body is returned even for an
        /// error status.
        /// </summary>
        public async Task<string> URLGet(string url) {
            HttpRequestMessage req = null;
            try {
                req = new HttpRequestMessage(HttpMethod.Get, url);
                var response = await hClient.SendAsync(req).ConfigureAwait(false);
                return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            } catch (Exception e) {
                throw e;
            } finally {
                req?.Dispose();
            }
        }

        /// <summary>
        /// Shared authorized POST. It returns the raw body, an empty string for a reply with no
        /// content, or null when the guard fails. It throws when the body parses as an error
        /// object.
        /// </summary>
        public async Task<string> APIwithPOST(string url, string json) {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return null; }
            HttpRequestMessage req = null;
            string responseBody = null;
            try {
                req = new HttpRequestMessage(HttpMethod.Post, url);
                req.Headers.TryAddWithoutValidation("Authorization", "Bearer " + tuat.OAuthToken);
                req.Headers.TryAddWithoutValidation("Client-Id", tuat.ClientID);
                // A null json sends no content. An empty string still attaches an empty
                // application/json body, as the EventSub default case does.
                if (json != null) {
                    req.Content = new StringContent(json, Encoding.UTF8, "application/json");
                }
                var response = await hClient.SendAsync(req).ConfigureAwait(false);
                responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // Errors are detected only from the body; the status code is not inspected. An
                // empty body skips the check, and a body that isn't JSON makes Deserialize throw a
                // JsonException, which propagates.
                if (!string.IsNullOrEmpty(responseBody)) {
                    var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                    // The thrown exception carries the service's message field as its text.
                    if (error.Error != null) { throw new Exception(error.Message); }
                }
            } catch (Exception) {
                // A bare throw rethrows with the original stack trace. The finally block still
                // disposes the request.
                throw;
            } finally {
                req?.Dispose();
            }

            return responseBody;
        }

        /// <summary>
        /// Same contract as APIwithPOST, but without a body: raw body, empty string, null on the
        /// guard, or an exception on an error object.
        /// </summary>
        public async Task<string> APIwithDELETE(string url) {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return null; }
            HttpRequestMessage req = null;
            string responseBody = null;
            try {
                req = new HttpRequestMessage(HttpMethod.Delete, url);
                req.Headers.TryAddWithoutValidation("Authorization", "Bearer " + tuat.OAuthToken);
                req.Headers.TryAddWithoutValidation("Client-Id", tuat.ClientID);
                var response = await hClient.SendAsync(req).ConfigureAwait(false);
                responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!string.IsNullOrEmpty(responseBody)) {
                    var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                    if (error.Error != null) { throw new Exception(error.Message); }
                }
            } catch (Exception) {
                throw;
            } finally {
                req?.Dispose();
            }

            return responseBody;
        }

        /// <summary>
        /// Shared authorized PATCH with the same error rule as the POST and DELETE helpers. The
        /// method is built from the string "PATCH".
        /// </summary>
        public async Task<string> APIwithPatch(string url, string json) {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return null; }

            HttpRequestMessage req = null;
            string responseBody = null;
            try {
                // new Uri needs an absolute address. A malformed url throws UriFormatException
                // here, before any request is sent.
                req = new HttpRequestMessage {
                    Method = new HttpMethod("PATCH"),
                    RequestUri = new Uri(url)
                };
                req.Headers.TryAddWithoutValidation("Authorization", "Bearer " + tuat.OAuthToken);
                req.Headers.TryAddWithoutValidation("Client-Id", tuat.ClientID);
                if (json != null) {
                    req.Content = new StringContent(json, Encoding.UTF8, "application/json");
                }
                var response = await hClient.SendAsync(req).ConfigureAwait(false);
                responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!string.IsNullOrEmpty(responseBody)) {
                    var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                    if (error.Error != null) { throw new Exception(error.Message); }
                }
            } catch (Exception) {
                throw;
            } finally {
                req?.Dispose();
            }

            return responseBody;
        }

        /// <summary>
        /// Creates a reward in the account's channel and returns the created entry as the service
        /// reports it. It returns null when the guard fails or the reply has no entries.
        /// </summary>
        public async Task<RewardLine> CreateChannelPointReward(RewardLineForCreation reward) {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { Console.WriteLine("less informations."); return null; }
            string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.ChannelPoint] + "?broadcaster_id=" + tuat.TwitchInternalID;
            // The whole creation model is serialized, so whatever properties RewardLineForCreation
            // exposes go into the body.
            string json = JsonSerializer.Serialize(reward, jsonOpsForSerialize);

            try {
                string responseBody = await this.APIwithPOST(url, json).ConfigureAwait(false);
                // The reply uses the same RewardList shape as the list call. Only its first entry
                // is returned.
                RewardList response = JsonSerializer.Deserialize<RewardList>(responseBody, jsonOpsForDeserialize);
                if (response.Data.Count > 0) { return response.Data[0]; }
            } catch (Exception) {
                throw;
            }

            return null;
        }

        /// <summary>
        /// Registers one EventSub subscription type for the account's channel, bound to a session
        /// id. It returns the raw reply body, or null when the guard fails.
        /// </summary>
        public async Task<string> EventSubSubscribe(SubscriptionType subtype, string sessionid, bool isLocalMode = false) {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) {
                Console.WriteLine("less informations."); return null;
            }
            string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.EventSubSubscription];
            // Local mode replaces the service address with a fixed endpoint on the loopback
            // address, port 8080, and the body stays the same.
            if (isLocalMode) { url = "http://127.0.0.1:8080/eventsub/subscriptions"; }
            string json = string.Empty;
            // Each case wraps its own condition type in Format<T>. Keeping the concrete type
            // matters because System.Text.Json writes a property by its declared type, so the
            // condition's own fields appear in the JSON. Every case passes only the account id to
            // the condition and the same session id to Transport.
            switch (subtype) {
                case SubscriptionType.ChannelFollow:
                    // Follow and shoutout subscriptions take the account id as their only
                    // constructor input. Any other field the condition writes is filled inside its
                    // constructor.
                    Format<Follow> fFollow = new Format<Follow>() {
                        Type = subtype,
                        Condition = new Follow(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fFollow, jsonOpsForSerialize);
                    break;
                case SubscriptionType.ShoutOutReceived:
                    Format<ShoutOutReceived> fSOR = new Format<ShoutOutReceived>() {
                        Type = subtype,
                        Condition = new ShoutOutReceived(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fSOR, jsonOpsForSerialize);
                    break;
                case SubscriptionType.ChannelAdBreakBegin:
                    Format<AdBreak> fCAB = new Format<AdBreak>() {
                        Type = subtype,
                        Condition = new AdBreak(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fCAB, jsonOpsForSerialize);
                    break;
                // The poll begin, progress and end cases differ only in condition type and enum
                // value. Each watches the account's channel.
                case SubscriptionType.ChannelPollBegin:
                    Format<PollBegin> fPB = new Format<PollBegin>() {
                        Type = subtype,
                        Condition = new PollBegin(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fPB, jsonOpsForSerialize);
                    break;
                case SubscriptionType.ChannelPollProgress:
                    Format<PollProgress> fPP = new Format<PollProgress>() {
                        Type = subtype,
                        Condition = new PollProgress(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fPP, jsonOpsForSerialize);
                    break;
                case SubscriptionType.ChannelPollEnd:
                    Format<PollEnd> fPE = new Format<PollEnd>() {
                        Type = subtype,
                        Condition = new PollEnd(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fPE, jsonOpsForSerialize);
                    break;
                // The four prediction cases follow the same pattern: one condition class per
                // stage, each built from the account id.
                case SubscriptionType.ChannelPredictionBegin:
                    Format<PredictionBegin> fPreB = new Format<PredictionBegin>() {
                        Type = subtype,
                        Condition = new PredictionBegin(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fPreB, jsonOpsForSerialize);
                    break;
                case SubscriptionType.ChannelPredictionProgress:
                    Format<PredictionProgress> fPreP = new Format<PredictionProgress>() {
                        Type = subtype,
                        Condition = new PredictionProgress(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fPreP, jsonOpsForSerialize);
                    break;
                case SubscriptionType.ChannelPredictionLock:
                    Format<PredictionLock> fPreL = new Format<PredictionLock>() {
                        Type = subtype,
                        Condition = new PredictionLock(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fPreL, jsonOpsForSerialize);
                    break;
                case SubscriptionType.ChannelPredictionEnd:
                    Format<PredictionEnd> fPreE = new Format<PredictionEnd>() {
                        Type = subtype,
                        Condition = new PredictionEnd(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fPreE, jsonOpsForSerialize);
                    break;
                // Online and offline are separate subscription types, so watching both needs two
                // calls with the same session id.
                case SubscriptionType.StreamOnline:
                    Format<StreamOnline> fSOnline = new Format<StreamOnline>() {
                        Type = subtype,
                        Condition = new StreamOnline(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fSOnline, jsonOpsForSerialize);
                    break;
                case SubscriptionType.StreamOffline:
                    Format<StreamOffline> fSOffline = new Format<StreamOffline>() {
                        Type = subtype,
                        Condition = new StreamOffline(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fSOffline, jsonOpsForSerialize);
                    break;
                // Custom reward redemptions and automatic rewards use different condition classes,
                // and each needs its own call.
                case SubscriptionType.ChannelPointRedeemed:
                    Format<ChannelPointRedeemed> fPointR = new Format<ChannelPointRedeemed>() {
                        Type = subtype,
                        Condition = new ChannelPointRedeemed(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fPointR, jsonOpsForSerialize);
                    break;
                case SubscriptionType.ChannelPointAutomaticReward:
                    Format<AutomaticChannelPoint> fPointA = new Format<AutomaticChannelPoint>() {
                        Type = subtype,
                        Condition = new AutomaticChannelPoint(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fPointA, jsonOpsForSerialize);
                    break;
                // The hype train, goal and subscription cases below repeat the pattern: one
                // condition per type, each built from the account id.
                case SubscriptionType.HypeBegin:
                    Format<HypeTrainBegin> fHypeB = new Format<HypeTrainBegin>() {
                        Type = subtype,
                        Condition = new HypeTrainBegin(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fHypeB, jsonOpsForSerialize);
                    break;
                case SubscriptionType.HypeProgress:
                    Format<HypeTrainProgress> fHypeP = new Format<HypeTrainProgress>() {
                        Type = subtype,
                        Condition = new HypeTrainProgress(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fHypeP, jsonOpsForSerialize);
                    break;
                case SubscriptionType.HypeEnd:
                    Format<HypeTrainEnd> fHypeE = new Format<HypeTrainEnd>() {
                        Type = subtype,
                        Condition = new HypeTrainEnd(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fHypeE, jsonOpsForSerialize);
                    break;
                case SubscriptionType.GoalBegin:
                    Format<GoalBegin> fGoalB = new Format<GoalBegin>() {
                        Type = subtype,
                        Condition = new GoalBegin(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fGoalB, jsonOpsForSerialize);
                    break;
                case SubscriptionType.GoalProgress:
                    Format<GoalProgress> fGoalP = new Format<GoalProgress>() {
                        Type = subtype,
                        Condition = new GoalProgress(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fGoalP, jsonOpsForSerialize);
                    break;
                case SubscriptionType.GoalEnd:
                    Format<GoalEnd> fGoalE = new Format<GoalEnd>() {
                        Type = subtype,
                        Condition = new GoalEnd(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fGoalE, jsonOpsForSerialize);
                    break;
                case SubscriptionType.ChannelSubscribe:
                    Format<Subscribe> fSub = new Format<Subscribe>() {
                        Type = subtype,
                        Condition = new Subscribe(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fSub, jsonOpsForSerialize);
                    break;
                case SubscriptionType.ChannelSubscriptionGift:
                    Format<SubscribeGift> fSubG = new Format<SubscribeGift>() {
                        Type = subtype,
                        Condition = new SubscribeGift(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fSubG, jsonOpsForSerialize);
                    break;
                case SubscriptionType.ChannelSubscriptionMessage:
                    Format<SubscribeMessage> fSubM = new Format<SubscribeMessage>() {
                        Type = subtype,
                        Condition = new SubscribeMessage(tuat.TwitchInternalID),
                        Transport = new Transport() { SessionId = sessionid }
                    };
                    json = JsonSerializer.Serialize(fSubM, jsonOpsForSerialize);
                    break;
                // A type with no case leaves json as string.Empty. That is not null, so
                // APIwithPOST still posts an empty application/json body.
                default: break;
            }
            // Errors from APIwithPOST, including a service error message, are caught and rethrown
            // to the caller.
            try {
                return await this.APIwithPOST(url, json).ConfigureAwait(false);
            } catch (Exception e) {
                throw e;
            }
        }

        /// <summary>
        /// Updates channel information with PATCH. It returns normally on success, prints a message
        /// and returns when the guard fails, and throws when the reply carries an error.
        /// </summary>
        public async Task ModifyStreamInfo<T>(T sInfo) where T : ChannelInformationModifyModel {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { Console.WriteLine("less informations."); return; }
            string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.Channels] + "?broadcaster_id=" + tuat.TwitchInternalID;
            // Serialize is called with T, so all properties of the model actually passed are
            // written, not only those of ChannelInformationModifyModel.
            string json = JsonSerializer.Serialize(sInfo, jsonOpsForSerialize);

            try {
                string responseBody = await this.APIwithPatch(url, json).ConfigureAwait(false);
                // An empty reply counts as success. The error check here runs on the same body
                // APIwithPatch has already examined.
                if (!string.IsNullOrEmpty(responseBody)) {
                    var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                    if (error.Error != null) { throw new Exception(error.Message); }
                }
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Sends the reward id in the query and the whole update model in the body. It returns the
        /// updated entry, or null when the reply is empty.
        /// </summary>
        public async Task<RewardLine> UpdateChannelPointReward(RewardLineForUpdate reward) {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { Console.WriteLine("less informations."); return null; }
            string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.ChannelPoint] + "?broadcaster_id=" + tuat.TwitchInternalID + "&id=" + reward.Id;
            string json = JsonSerializer.Serialize(reward, jsonOpsForSerialize);

            try {
                string responseBody = await this.APIwithPatch(url, json).ConfigureAwait(false);
                // Uses the same RewardList parse as creation, so a reply with an empty Data list
                // ends in null.
                RewardList response = JsonSerializer.Deserialize<RewardList>(responseBody, jsonOpsForDeserialize);
                if (response.Data.Count > 0) { return response.Data[0]; }
            } catch (Exception) {
                throw;
            }

            return null;
        }

        /// <summary>
        /// Deletes one reward by id and returns the raw body, usually empty. Errors surface as
        /// exceptions from APIwithDELETE.
        /// </summary>
        public async Task<string> DeleteChannelPointReward(RewardLine reward) {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { Console.WriteLine("less informations."); return null; }
            string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.ChannelPoint] + "?broadcaster_id=" + tuat.TwitchInternalID + "&id=" + reward.Id;

            try {
                return await this.APIwithDELETE(url).ConfigureAwait(false);
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Fetches the channel's rewards in one request with no paging. editableOnly maps to
        /// only_manageable_rewards, so true limits the list to rewards this client id can manage.
        /// </summary>
        public async Task<List<RewardLine>> GetChannelPointRewardList(bool editableOnly) {
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { Console.WriteLine("less informations."); return null; }
            string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.ChannelPoint] + "?broadcaster_id=" + tuat.TwitchInternalID + "&only_manageable_rewards=" + (editableOnly ? "true" : "false");

            List<RewardLine> list = new List<RewardLine>();
            HttpRequestMessage req = null;
            try {
                req = new HttpRequestMessage(HttpMethod.Get, url);
                req.Headers.TryAddWithoutValidation("Authorization", "Bearer " + tuat.OAuthToken);
                req.Headers.TryAddWithoutValidation("Client-Id", tuat.ClientID);
                var response = await hClient.SendAsync(req).ConfigureAwait(false);
                string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // The error check comes before the real parse, so an error reply never reaches the
                // RewardList deserializer.
                var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                if (error.Error != null) { throw new Exception(error.Message); }
                // The empty list created above is replaced by the parsed Data list.
                list = JsonSerializer.Deserialize<RewardList>(responseBody, jsonOpsForDeserialize).Data;
            } catch (Exception) {
                throw;
            } finally {
                req?.Dispose();
            }

            return list;
        }

        /// <summary>
        /// Formats a time as UTC with a trailing Z for the clip window bounds. ToUniversalTime
        /// treats a DateTime of unspecified kind as local time.
        /// </summary>
        private string GetStringFromDateAtUTC(DateTime dt) {
            return dt.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ", System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Subtracts before converting, so a ts of 7 days gives a bound exactly 7 days before dt.
        /// Both helpers use the same format, so the bounds line up.
        /// </summary>
        private string GetStringFromDateAtUTCMinus(DateTime dt, TimeSpan ts) {
            DateTime targetdt = dt - ts;
            targetdt = targetdt.ToUniversalTime();
            return targetdt.ToString("yyyy-MM-ddTHH:mm:ssZ", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// get clips by tuat data.
        /// </summary>
        /// <param name="progC">IProgress<TwitchAPIProgressCounter></param>
        /// <param name="cToken">CancellationToken</param>
        /// <returns>List<Data></returns>
        public async Task<List<Clips.Data>> GetClips(IProgress<TwitchAPIProgressCounter> progC, CancellationToken cToken) {
            // Reads clips of the account's own channel, using pages of getClipsCount, every page,
            // with no date window and no featured filter.
            return await GetClips(tuat.TwitchInternalID, progC, cToken, false, false).ConfigureAwait(false);
        }

        /// <summary>
        /// get clips by targetloginid.
        /// </summary>
        /// <param name="streamerLoginId">target user id</param>
        /// <param name="progC">IProgress<TwitchAPIProgressCounter></param>
        /// <param name="cToken">CancellationToken</param>
        /// <returns>List<Data></returns>
        public async Task<List<Clips.Data>> GetClipsByLoginId(string streamerLoginId, IProgress<TwitchAPIProgressCounter> progC, CancellationToken cToken) {
            // An unknown login returns null before any clip request.
            List<UserInfo.User> users = await GetUserInfo(new List<string> { streamerLoginId }, null, new CancellationTokenSource().Token).ConfigureAwait(false);
            if (users.Count < 1) { return null; }
            // The description is lowercased before searching, so the marker "[no te3 clips]" in
            // any letter case makes the method return null without asking for clips. The same
            // check recurs in each login-based clip method below.
            if (users[0].Description != null && users[0].Description != "" && users[0].Description.ToLower().IndexOf("[no te3 clips]") != -1) { return null; }
            // Fetches every page at 100 clips per request, with no date window.
            return await GetClips(users[0].Id, progC, cToken, false, false).ConfigureAwait(false);
        }

        /// <summary>
        /// get single newest clip by targetloginid.
        /// </summary>
        /// <param name="streamerLoginId"></param>
        /// <returns>Data</returns>
        public async Task<Clips.Data> GetSingleClipByLoginId(string streamerLoginId) {
            List<UserInfo.User> users = await GetUserInfo(new List<string> { streamerLoginId }, null, new CancellationTokenSource().Token).ConfigureAwait(false);
            if (users.Count < 1) { return null; }
            if (users[0].Description != null && users[0].Description != "" && users[0].Description.ToLower().IndexOf("[no te3 clips]") != -1) { return null; }
            // first=1 together with force1Page means one request for one clip and no date window.
            // The clip returned is the first the API lists.
            var result = await GetClips(users[0].Id, null, new CancellationToken(), 1, true, false).ConfigureAwait(false);
            if (result?.Count > 0) { return result[0]; }
            return null;
        }

        /// <summary>
        /// get single featured clip by targetloginid.
        /// </summary>
        /// <param name="streamerLoginId"></param>
        /// <returns>Data</returns>
        public async Task<Clips.Data> GetSingleFeaturedClipByLoginId(string streamerLoginId) {
            List<UserInfo.User> users = await GetUserInfo(new List<string> { streamerLoginId }, null, new CancellationTokenSource().Token).ConfigureAwait(false);
            if (users.Count < 1) { return null; }
            if (users[0].Description != null && users[0].Description != "" && users[0].Description.ToLower().IndexOf("[no te3 clips]") != -1) { return null; }
            // Same single request as GetSingleClipByLoginId, but adds is_featured=true.
            var result = await GetClips(users[0].Id, null, new CancellationToken(), 1, true, true).ConfigureAwait(false);
            if (result?.Count > 0) { return result[0]; }
            return null;
        }

        /// <summary>
        /// get newest clip by targetloginid.
        /// </summary>
        /// <param name="streamerLoginId">target user id</param>
        /// <param name="progC">IProgress<TwitchAPIProgressCounter></param>
        /// <param name="cToken">CancellationToken</param>
        /// <param name="days">term in days (7 at least)</param>
        /// <param name="featured">featured clips only</param>
        /// <returns>Data</returns>
        public async Task<Clips.Data> GetClipByLoginIdNewest(string streamerLoginId, IProgress<TwitchAPIProgressCounter> progC, CancellationToken cToken, int days, bool featured) {
            List<UserInfo.User> users = await GetUserInfo(new List<string> { streamerLoginId }, null, new CancellationTokenSource().Token).ConfigureAwait(false);
            if (users.Count < 1) { return null; }
            if (users[0].Description != null && users[0].Description != "" && users[0].Description.ToLower().IndexOf("[no te3 clips]") != -1) { return null; }

            // The window runs from now minus ts to now. Both bounds are turned into UTC strings.
            DateTime currentDt = DateTime.Now;
            // Windows shorter than 7 days are widened: days = 3 gives 7 days, days = 30 stays 30.
            TimeSpan ts = TimeSpan.FromDays(days > 7 ? days : 7);
            // Every page (100 clips each) in the window is fetched. The newest is then
            // chosen on the client side by CreatedAt, because the API order is not by date.
            List<Clips.Data> clips = await GetClipsWithDate(users[0].Id, progC, cToken, getClipsCount, false, GetStringFromDateAtUTCMinus(currentDt, ts), GetStringFromDateAtUTC(currentDt), featured).ConfigureAwait(false);

            // clips is null after cancellation or without an internal id, and then the result is
            // null. An empty list also gives null through FirstOrDefault.
            return clips?.OrderByDescending(x => x.CreatedAt).FirstOrDefault();
        }

        /// <summary>
        /// get newest featured clip by targetloginid.
        /// </summary>
        /// <param name="streamerLoginId">target user id</param>
        /// <param name="progC">IProgress<TwitchAPIProgressCounter></param>
        /// <param name="cToken">CancellationToken</param>
        /// <param name="days">term in days (7 at least)</param>
        /// <returns>Data</returns>
        public async Task<Clips.Data> GetFeaturedClipByLoginIdNewest(string streamerLoginId, IProgress<TwitchAPIProgressCounter> progC, CancellationToken cToken, int days) {
            List<UserInfo.User> users = await GetUserInfo(new List<string> { streamerLoginId }, null, new CancellationTokenSource().Token).ConfigureAwait(false);
            if (users.Count < 1) { return null; }
            if (users[0].Description != null && users[0].Description != "" && users[0].Description.ToLower().IndexOf("[no te3 clips]") != -1) { return null; }

            DateTime currentDt = DateTime.Now;
            TimeSpan ts = TimeSpan.FromDays(days > 7 ? days : 7);
            // Same window rule and client-side pick as GetClipByLoginIdNewest, with the featured
            // filter fixed on.
            List<Clips.Data> clips = await GetClipsWithDate(users[0].Id, progC, cToken, getClipsCount, false, GetStringFromDateAtUTCMinus(currentDt, ts), GetStringFromDateAtUTC(currentDt), true).ConfigureAwait(false);

            return clips?.OrderByDescending(x => x.CreatedAt).FirstOrDefault();
        }

        /// <summary>
        /// get clips by targetid.
        /// </summary>
        /// <param name="streamerLoginId">target user id</param>
        /// <param name="num">target num</param>
        /// <param name="progC">IProgress<TwitchAPIProgressCounter></param>
        /// <param name="cToken">CancellationToken</param>
        /// <param name="featured">featured clips only</param>
        /// <returns>List<Data></returns>
        public async Task<List<Clips.Data>> GetClipsByLoginIdWithDate(string streamerLoginId, int num, IProgress<TwitchAPIProgressCounter> progC, CancellationToken cToken, bool featured) {
            List<UserInfo.User> users = await GetUserInfo(new List<string> { streamerLoginId }, null, new CancellationTokenSource().Token).ConfigureAwait(false);
            if (users.Count < 1) { return null; }
            if (users[0].Description != null && users[0].Description != "" && users[0].Description.ToLower().IndexOf("[no te3 clips]") != -1) { return null; }
            // num is sent as first and only one page is read. Past and future are null, so no date
            // window is added.
            List<Clips.Data> result = await GetClipsWithDate(users[0].Id, progC, cToken, num, true, null, null, featured).ConfigureAwait(false);
            // An empty result, or none (cancelled, or no internal id yet), is returned as null
            // rather than an empty list.
            if (result?.Count > 0) { return result; }
            return null;
        }

        /// <summary>
        /// get most viewd clip in date by targetid
        /// </summary>
        /// <param name="streamerLoginId">target user id</param>
        /// <param name="progC">IProgress<TwitchAPIProgressCounter></param>
        /// <param name="cToken">CancellationToken</param>
        /// <param name="dt">current date and time</param>
        /// <param name="ts">term</param>
        /// <returns>Data</returns>
        public async Task<Clips.Data> GetClipByLoginIdWithDate(string streamerLoginId, IProgress<TwitchAPIProgressCounter> progC, CancellationToken cToken, DateTime dt, TimeSpan ts) {
            List<UserInfo.User> users = await GetUserInfo(new List<string> { streamerLoginId }, null, new CancellationTokenSource().Token).ConfigureAwait(false);
            if (users.Count < 1) { return null; }
            if (users[0].Description != null && users[0].Description != "" && users[0].Description.ToLower().IndexOf("[no te3 clips]") != -1) { return null; }
            // Asks for one clip within dt - ts to dt, in a single request. The clip returned is
            // the first the API lists for that window.
            List<Clips.Data> result = await GetClipsWithDate(users[0].Id, null, new CancellationToken(), 1, true, GetStringFromDateAtUTCMinus(dt, ts), GetStringFromDateAtUTC(dt), false).ConfigureAwait(false);
            if (result?.Count > 0) { return result[0]; }
            return null;
        }

        /// <summary>
        /// get clips by targetnumid.
        /// </summary>
        /// <param name="streamerNumId">target user id</param>
        /// <param name="progC">IProgress<TwitchAPIProgressCounter></param>
        /// <param name="cToken">CancellationToken</param>
        /// <param name="maxNum">max num</param>
        /// <param name="force1Page">force 1 page only</param>
        /// <param name="featured">featured clips only</param>
        /// <returns>List<Data></returns>
        public async Task<List<Clips.Data>> GetClips(string streamerNumId, IProgress<TwitchAPIProgressCounter> progC, CancellationToken cToken, int maxNum, bool force1Page, bool featured) {
            // maxNum becomes the first= page size. It caps the total only when force1Page is true;
            // otherwise every page of that size is fetched.
            return await GetClipsWithDate(streamerNumId, progC, cToken, maxNum, force1Page, null, null, featured).ConfigureAwait(false);
        }

        /// <summary>
        /// get clips by targetnumid.
        /// </summary>
        /// <param name="streamerNumId">target user id</param>
        /// <param name="progC">IProgress<TwitchAPIProgressCounter></param>
        /// <param name="cToken">CancellationToken</param>
        /// <param name="force1Page">force 1 page only</param>
        /// <param name="featured">featured clips only</param>
        /// <returns>List<Data></returns>
        public async Task<List<Clips.Data>> GetClips(string streamerNumId, IProgress<TwitchAPIProgressCounter> progC, CancellationToken cToken, bool force1Page, bool featured) {
            // Same as the overload above, with getClipsCount as the page size.
            return await GetClipsWithDate(streamerNumId, progC, cToken, getClipsCount, force1Page, null, null, featured).ConfigureAwait(false);
        }

        /// <summary>
        /// get clips by targetnumid.
        /// </summary>
        /// <param name="streamerNumId">target user id</param>
        /// <param name="progC">IProgress<TwitchAPIProgressCounter></param>
        /// <param name="cToken">CancellationToken</param>
        /// <returns>List<Data></returns>
        public async Task<List<Clips.Data>> GetClipsWithDate(string streamerNumId, IProgress<TwitchAPIProgressCounter> progC, CancellationToken cToken, int clipMaxNum, bool force1Page, string past, string future, bool featured) {
            // Only the internal id is checked, not HasData. A missing id returns null without a
            // request.
            if (tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return null; }
            // clipMaxNum is a page size. Without force1Page, a value of 20 still collects every
            // clip, 20 per request.
            string urlBase = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.Clips] + "?first=" + clipMaxNum.ToString() + "&broadcaster_id=" + streamerNumId;
            // The window is added only when both bounds are given. One null bound means no window
            // at all.
            if (past != null && future != null) {
                urlBase += "&started_at=" + past + "&ended_at=" + future; 
            }
            if (featured) {
                urlBase += "&is_featured=true";
            }

            List<Clips.Data> clips = new List<Clips.Data>();

            string pagination = "";
            bool loop = true;
            while (loop) {
                // A cancel request returns null and discards the clips collected so far.
                if (cToken.IsCancellationRequested) { return null; }
                string queUrl = urlBase;
                // The first request carries no cursor. Later ones wait 400 ms and add after= with
                // the previous page's cursor.
                if (pagination != null && pagination.Length > 0) {
                    await Task.Delay(400);
                    queUrl += "&after=" + pagination;
                }
                HttpRequestMessage req = null;
                try {
                    req = new HttpRequestMessage(HttpMethod.Get, queUrl);
                    req.Headers.TryAddWithoutValidation("Authorization", "Bearer " + tuat.OAuthToken);
                    req.Headers.TryAddWithoutValidation("Client-Id", tuat.ClientID);
                    var response = await hClient.SendAsync(req).ConfigureAwait(false);
                    string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                    if (error.Error != null) { throw new Exception(error.Message); }
                    Clips.Format format = JsonSerializer.Deserialize<Clips.Format>(responseBody, jsonOpsForDeserialize);
                    clips.AddRange(format.Data);

                    // An empty or missing cursor ends the loop after this page's clips are added.
                    pagination = format.Pagination.Cursor;
                    if (pagination == null || pagination == "") { loop = false; }
                    // Total reports the larger of this page's size and the running count, so it
                    // grows with the count. Pages of 100, 100 and 37 report 100/100, 200/200 and
                    // 237/237.
                    progC?.Report(new TwitchAPIProgressCounter() { Acquired = clips.Count, Total = format.Data.Count < clips.Count ? clips.Count : format.Data.Count });
                    // force1Page stops after the first page even when a cursor is left.
                    if (force1Page) { break; }
                } catch (Exception) {
                    throw;
                } finally {
                    req?.Dispose();
                }
            }

            return clips;
        }

        /// <summary>
        /// get subscriber list.(needs scopes.)
        /// </summary>
        /// <param name="progC">IProgress<TwitchAPIProgressCounter></param>
        /// <param name="cToken">CancellationToken</param>
        /// <returns>List<DataLine></returns>
        public async Task<List<DataLine>> GetSubscriberList(IProgress<TwitchAPIProgressCounter> progC, CancellationToken cToken) {
            // Reads the account's subscribers page by page and leaves out the entry whose login
            // equals tuat.UserName. It returns null when cancelled or when no internal id is set.
            if (tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return null; }
            string urlBase = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.Subscriptions] + "?first=" + getSubscCount.ToString() + "&broadcaster_id=" + tuat.TwitchInternalID;

            List<DataLine> subscribers = new List<DataLine>();

            string pagination = "";

            bool loop = true;
            while (loop) {
                if (cToken.IsCancellationRequested) { return null; }
                string queUrl = urlBase;
                if (pagination != null && pagination.Length > 0) {
                    await Task.Delay(400);
                    queUrl += "&after=" + pagination;
                }
                HttpRequestMessage req = null;
                try {
                    req = new HttpRequestMessage(HttpMethod.Get, queUrl);
                    req.Headers.TryAddWithoutValidation("Authorization", "Bearer " + tuat.OAuthToken);
                    req.Headers.TryAddWithoutValidation("Client-Id", tuat.ClientID);
                    var response = await hClient.SendAsync(req).ConfigureAwait(false);
                    string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                    if (error.Error != null) { throw new Exception(error.Message); }
                    SubscriberList slist = JsonSerializer.Deserialize<SubscriberList>(responseBody, jsonOpsForDeserialize);
                    // A reported total of zero returns a new empty list at once, without reading
                    // Data.
                    if (slist.Total == 0) { return new List<DataLine>(); }
                    subscribers.AddRange(
                        slist.Data.Where(
                            x => {
                                // The comparison is exact and case-sensitive, against the login
                                // stored in tuat.
                                return x.User_login != tuat.UserName;
                            }
                        )
                    );

                    pagination = slist.Pagination.Cursor;
                    // The count compared with Total excludes filtered rows. If the account's own
                    // row was dropped, the count can stay one below Total, and the empty cursor is
                    // what ends the loop.
                    if (pagination == null || pagination == "" || subscribers.Count >= slist.Total) { loop = false; }
                    progC?.Report(new TwitchAPIProgressCounter() { Acquired = subscribers.Count, Total = slist.Total });
                } catch (Exception) {
                    throw;
                } finally {
                    req?.Dispose();
                }
            }
            return subscribers;
        }

        /// <summary>
        /// get channel info.
        /// </summary>
        /// <param name="targetnumids">targetnumid list</param>
        /// <param name="progC">IProgress<TwitchAPIProgressCounter></param>
        /// <param name="cToken">CancellationToken</param>
        /// <returns>List<ChannelInformationData></returns>
        public async Task<List<ChannelInformationData>> GetChannelData(List<string> targetnumids, IProgress<TwitchAPIProgressCounter> progC, CancellationToken cToken) {
            // Reads channel records for numeric ids. Up to 100 ids go in one request; larger lists
            // go in windows of 100. Unlike GetUserInfo, cancelling returns the records gathered so
            // far.
            string urlBase = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.Channels] + "?broadcaster_id=";

            List<ChannelInformationData> channels = new List<ChannelInformationData>();
            // No ids means no request, and the result is an empty list, not null.
            if (targetnumids == null || targetnumids.Count == 0) { return channels; }

            bool loop = true;
            int i = 0;
            while (loop) {
                loop = false;
                if (cToken.IsCancellationRequested) { return channels; }
                string queUrl = urlBase;
                int batchSize = 100;
                List<string> targetUsers;
                // 250 ids give windows 0-99, 100-199 and 200-249. i moves through 100, 200 and
                // 250, and the last window shrinks to 50.
                if (targetnumids.Count > 100) {
                    if (i + batchSize > targetnumids.Count) {
                        batchSize = targetnumids.Count - i;
                    }
                    targetUsers = targetnumids.GetRange(i, batchSize);
                    // Windows after the first wait 400 ms. A list of 100 or fewer goes out as one
                    // request with no wait.
                    if (i != 0) { await Task.Delay(400); }
                } else {
                    targetUsers = targetnumids;
                }
                i += targetUsers.Count;
                // Join repeats the parameter name, so ids a and b give
                // broadcaster_id=a&broadcaster_id=b after the base.
                queUrl += String.Join("&broadcaster_id=", targetUsers);
                HttpRequestMessage req = null;
                try {
                    req = new HttpRequestMessage(HttpMethod.Get, queUrl);
                    req.Headers.TryAddWithoutValidation("Authorization", "Bearer " + tuat.OAuthToken);
                    req.Headers.TryAddWithoutValidation("Client-Id", tuat.ClientID);
                    var response = await hClient.SendAsync(req).ConfigureAwait(false);
                    string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                    if (error.Error != null) { throw new Exception(error.Message); }
                    ChannelInformation.ChannelInformation channel = JsonSerializer.Deserialize<ChannelInformation.ChannelInformation>(responseBody, jsonOpsForDeserialize);
                    if (channel.Data != null) { channels.AddRange(channel.Data); }
                    progC?.Report(new TwitchAPIProgressCounter() { Acquired = channels.Count, Total = targetnumids.Count });
                } catch (Exception) {
                    throw;
                } finally {
                    req?.Dispose();
                }

                // The next batch is requested only while ids are left to ask for. An empty batch
                // adds nothing and ends nothing.
                if (i < targetnumids.Count) { loop = true; }
            }
            return channels;
        }

        /// <summary>
        /// get stream data.
        /// </summary>
        /// <param name="targets">targetloginid list</param>
        /// <param name="progC">IProgress<TwitchAPIProgressCounter></param>
        /// <param name="cToken">CancellationToken</param>
        /// <returns>List<StreamData></returns>
        public async Task<List<StreamData>> GetStreamData(List<string> targets, IProgress<TwitchAPIProgressCounter> progC, CancellationToken cToken) {
            // Reads live streams for logins with the same windowing as GetChannelData, using
            // user_login as the repeated parameter.
            string urlBase = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.Streams] + "?first=100&user_login=";

            List<StreamData> streams = new List<StreamData>();
            if (targets == null || targets.Count == 0) { return streams; }

            bool loop = true;
            int i = 0;
            while (loop) {
                loop = false;
                // Cancelling returns the streams collected so far, not null.
                if (cToken.IsCancellationRequested) { return streams; }
                string queUrl = urlBase;
                int batchSize = 100;
                List<string> targetUsers;
                // Lists of 100 or fewer logins go out in one request without slicing. Longer lists
                // take 100 at a time with a 400 ms pause between requests.
                if (targets.Count > 100) {
                    if (i + batchSize > targets.Count) {
                        batchSize = targets.Count - i;
                    }
                    targetUsers = targets.GetRange(i, batchSize);
                    if (i != 0) { await Task.Delay(400); }
                } else {
                    targetUsers = targets;
                }
                i += targetUsers.Count;
                queUrl += String.Join("&user_login=", targetUsers);
                HttpRequestMessage req = null;
                try {
                    req = new HttpRequestMessage(HttpMethod.Get, queUrl);
                    req.Headers.TryAddWithoutValidation("Authorization", "Bearer " + tuat.OAuthToken);
                    req.Headers.TryAddWithoutValidation("Client-Id", tuat.ClientID);
                    var response = await hClient.SendAsync(req).ConfigureAwait(false);
                    string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                    if (error.Error != null) { throw new Exception(error.Message); }
                    Streams stream = JsonSerializer.Deserialize<Streams>(responseBody, jsonOpsForDeserialize);
                    // Offline channels are not in the response, so the result can be shorter than
                    // targets. first=100 lets one window return all of its live logins.
                    if (stream.Data != null) { streams.AddRange(stream.Data); }
                    progC?.Report(new TwitchAPIProgressCounter() { Acquired = streams.Count, Total = targets.Count });
                } catch (Exception) {
                    throw;
                } finally {
                    req?.Dispose();
                }

                // The next window is fetched only while logins are left to ask for. Offline logins
                // are just missing from the result.
                if (i < targets.Count) { loop = true; }
            }
            return streams;
        }

        /// <summary>
        /// get user info
        /// </summary>
        /// <param name="targets">targetloginid list</param>
        /// <param name="progC">IProgress<TwitchAPIProgressCounter></param>
        /// <param name="cToken">CancellationToken</param>
        /// <returns>List<User></returns>
        public async Task<List<UserInfo.User>> GetUserInfo(List<string> targets, IProgress<TwitchAPIProgressCounter> progC, CancellationToken cToken) {
            // Resolves logins to user records in windows of getUserInfoCount. The login-based
            // helpers call it with one login and read index 0 as the target.
            string urlBase = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.Users] + "?login=";

            List<UserInfo.User> users = new List<UserInfo.User>();
            if (targets == null || targets.Count == 0) { return users; }

            bool loop = true;
            int i = 0;
            while (loop) {
                loop = false;
                // Unlike the stream and channel reads, cancelling here returns null and drops
                // users already collected.
                if (cToken.IsCancellationRequested) { return null; }
                string queUrl = urlBase;
                int batchSize = getUserInfoCount;
                List<string> targetUsers;
                // At or below the window size, the whole list goes out as one request and i jumps
                // straight to its count, which ends the loop.
                if (targets.Count > getUserInfoCount) {
                    if (i + batchSize > targets.Count) {
                        batchSize = targets.Count - i;
                    }
                    targetUsers = targets.GetRange(i, batchSize);
                    if(i != 0) { await Task.Delay(400); }
                } else {
                    targetUsers = targets;
                }
                i += targetUsers.Count;
                // Logins are joined as login=a&login=b, with no escaping.
                queUrl += String.Join("&login=", targetUsers);
                HttpRequestMessage req = null;
                try {
                    req = new HttpRequestMessage(HttpMethod.Get, queUrl);
                    req.Headers.TryAddWithoutValidation("Authorization", "Bearer " + tuat.OAuthToken);
                    req.Headers.TryAddWithoutValidation("Client-Id", tuat.ClientID);
                    var response = await hClient.SendAsync(req).ConfigureAwait(false);
                    string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                    if (error.Error != null) { throw new Exception(error.Message); }
                    UserList user = JsonSerializer.Deserialize<UserList>(responseBody, jsonOpsForDeserialize);
                    // An empty page adds nothing. When no login is found the list stays empty, which
                    // the single-login helpers read as "user not found".
                    if (user.Data != null) { users.AddRange(user.Data); }
                    progC?.Report(new TwitchAPIProgressCounter() { Acquired = users.Count, Total = targets.Count });
                } catch (Exception) {
                    throw;
                } finally {
                    req?.Dispose();
                }

                // Unknown logins are left out of the response. The next window is requested only
                // while logins are left to ask for.
                if (i < targets.Count) { loop = true; }
            }
            return users;
        }

        /// <summary>
        /// get follower list (needs scopes)
        /// </summary>
        /// <param name="progC">IProgress<TwitchAPIProgressCounter></param>
        /// <param name="cToken">CancellationToken</param>
        /// <returns>List<PersonData></returns>
        public async Task<List<PersonData>> GetFollowerList(IProgress<TwitchAPIProgressCounter> progC, CancellationToken cToken) {
            // Reads the account's followers page by page. It returns null when cancelled or when
            // no internal id is set.
            if (tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return null; }
            // The account id goes in as to_id, so the list is of users following the account.
            string urlBase = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.Followers] + "?first=" + getFollowerCount.ToString() + "&to_id=" + tuat.TwitchInternalID;

            List<PersonData> followers = new List<PersonData>();

            string pagination = "";

            bool loop = true;
            while (loop) {
                if (cToken.IsCancellationRequested) { return null; }
                string queUrl = urlBase;
                if (pagination != null && pagination.Length > 0) {
                    await Task.Delay(400);
                    queUrl += "&after=" + pagination;
                }
                HttpRequestMessage req = null;
                try {
                    req = new HttpRequestMessage(HttpMethod.Get, queUrl);
                    req.Headers.TryAddWithoutValidation("Authorization", "Bearer " + tuat.OAuthToken);
                    req.Headers.TryAddWithoutValidation("Client-Id", tuat.ClientID);
                    var response = await hClient.SendAsync(req).ConfigureAwait(false);
                    string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                    if (error.Error != null) { throw new Exception(error.Message); }
                    FollowerList flist = JsonSerializer.Deserialize<FollowerList>(responseBody, jsonOpsForDeserialize);
                    // A reported total of zero returns an empty list at once.
                    if (flist.Total == 0) { return new List<PersonData>(); }
                    followers.AddRange(flist.Data);

                    pagination = flist.Pagination.Cursor;
                    // The loop stops on an empty cursor or once the collected count reaches the
                    // reported total, whichever comes first.
                    if (pagination == null || pagination == "" || followers.Count >= flist.Total) { loop = false; }
                    progC?.Report(new TwitchAPIProgressCounter() { Acquired = followers.Count, Total = flist.Total });
                } catch (Exception) {
                    throw;
                } finally {
                    req?.Dispose();
                }
            }
            return followers;
        }

        /// <summary>
        /// search categories.
        /// </summary>
        /// <param name="title">target category title</param>
        /// <param name="num">target num</param>
        /// <returns>CategoryList</returns>
        public async Task<CategoryList> SearchCategories(string title, int num) {
            // Searches categories by title in one request and returns the parsed list. It returns
            // null for a failed guard or an empty title.
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { Console.WriteLine("less informations."); return null; }
            if (string.IsNullOrEmpty(title)) { return null; }
            // The title is escaped so spaces and symbols survive in the query. num goes into
            // first= as given.
            string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.SearchCategories] + "?query=" + Uri.EscapeDataString(title) + "&first=" + num.ToString();
            HttpRequestMessage req = null;
            try {
                req = new HttpRequestMessage(HttpMethod.Get, url);
                req.Headers.TryAddWithoutValidation("Authorization", "Bearer " + tuat.OAuthToken);
                req.Headers.TryAddWithoutValidation("Client-Id", tuat.ClientID);
                var response = await hClient.SendAsync(req).ConfigureAwait(false);
                string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                if (error.Error != null) { throw new Exception(error.Message); }
                return JsonSerializer.Deserialize<CategoryList>(responseBody, jsonOpsForDeserialize);
            } catch (Exception) {
                throw;
            } finally {
                req?.Dispose();
            }
        }

        /// <summary>
        /// check if token is valid.
        /// </summary>
        /// <returns>status. -1:invalid, more than 0: available and remained seconds</returns> 
        public async Task<int> CheckValidate() {
            // Starts at -1 and changes only when the validation reply names both a login and an
            // internal id.
            int ret = -1;
            HttpRequestMessage req = null;
            try {
                // Only the Authorization header is sent here. The token is checked on its own,
                // without the client id.
                req = new HttpRequestMessage(HttpMethod.Get, APIURLSettings.TwitchAuthURLBase);
                req.Headers.TryAddWithoutValidation("Authorization", "Bearer " + tuat.OAuthToken);
                var response = await hClient.SendAsync(req).ConfigureAwait(false);
                string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                Info info = JsonSerializer.Deserialize<Info>(responseBody, jsonOpsForDeserialize);
                // Status is read from the body, so a 401 reported there, or a missing login or id,
                // leaves the result at -1 and tuat unchanged.
                if (info.Status != 401
                    && info.LoginId != null && info.LoginId.Length > 0
                    && info.InternalID != null && info.InternalID.Length > 0
                ) {
                    // Stores the id and login taken from the token in tuat. The guards elsewhere
                    // need the id, and GetSubscriberList filters on the login.
                    tuat.TwitchInternalID = info.InternalID;
                    tuat.UserName = info.LoginId;
                    // The returned value is ExpiresIn exactly as the reply gives it.
                    ret = info.ExpiresIn;
                }
            } catch (Exception e) {
                // The error is printed with its stack trace and then rethrown, so callers still
                // see the failure.
                Console.WriteLine("Error: " + e.Message + " " + e.StackTrace);
                throw;
            } finally {
                req?.Dispose();
            }

            return ret;
        }

        /// <summary>
        /// get global emote info.
        /// </summary>
        /// <returns>GlobalEmotes</returns>
        public async Task<GlobalEmotes.GlobalEmotes> GetGlobalEmotes() {
            // Has no guard. It needs only a token and client id, not an internal id, and makes one
            // request.
            HttpRequestMessage req = null;
            try {
                req = new HttpRequestMessage(HttpMethod.Get, APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.GlobalEmotes]);
                req.Headers.TryAddWithoutValidation("Authorization", "Bearer " + tuat.OAuthToken);
                req.Headers.TryAddWithoutValidation("Client-Id", tuat.ClientID);
                var response = await hClient.SendAsync(req).ConfigureAwait(false);
                string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                if (error.Error != null) { throw new Exception(error.Message); }
                return JsonSerializer.Deserialize<GlobalEmotes.GlobalEmotes>(responseBody, jsonOpsForDeserialize);
            } catch (Exception) {
                throw;
            } finally {
                req?.Dispose();
            }
        }

        /// <summary>
        /// get channel emote info by loginid.
        /// </summary>
        /// <param name="loginID">target LoginID</param>
        /// <returns>ChannelEmotes</returns>
        public async Task<ChannelEmotes.ChannelEmotes> GetChannelEmotesByLoginID(string loginID) {
            // Resolves the login and delegates to GetChannelEmotes. An unknown login returns null
            // without an emote request.
            List<UserInfo.User> users = await GetUserInfo(new List<string> { loginID }, null, new CancellationTokenSource().Token);
            if (users.Count > 0) {
                string targetID = users[0].Id;
                return await GetChannelEmotes(targetID);
            }

            return null;
        }

        /// <summary>
        /// get channel emote info by internalid.
        /// </summary>
        /// <param name="internalId">target internalId</param>
        /// <returns>ChannelEmotes</returns>
        public async Task<ChannelEmotes.ChannelEmotes> GetChannelEmotes(string internalId) {
            HttpRequestMessage req = null;
            try {
                // The id goes into the query unchanged, and any numeric broadcaster id works, not
                // only the account's own.
                req = new HttpRequestMessage(HttpMethod.Get, APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.ChannelEmotes] + "?broadcaster_id=" + internalId);
                req.Headers.TryAddWithoutValidation("Authorization", "Bearer " + tuat.OAuthToken);
                req.Headers.TryAddWithoutValidation("Client-Id", tuat.ClientID);
                var response = await hClient.SendAsync(req).ConfigureAwait(false);
                string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                if (error.Error != null) { throw new Exception(error.Message); }
                return JsonSerializer.Deserialize<ChannelEmotes.ChannelEmotes>(responseBody, jsonOpsForDeserialize);
            } catch (Exception) {
                throw;
            } finally {
                req?.Dispose();
            }
        }

        /// <summary>
        /// update chat settings
        /// </summary>
        /// <param name="format">Format</param>
        /// <returns></returns>
        public async Task UpdateChatSettings(ZennoFen.TwitchAPIs.ChatSettings.Format format) {
            // Updates chat settings of the account's own channel, with the account as moderator.
            // It throws when the reply carries an error.
            if (!tuat.HasData || tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { Console.WriteLine("less informations."); return; }
            string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.ChatSettings] + "?broadcaster_id=" + tuat.TwitchInternalID + "&moderator_id=" + tuat.TwitchInternalID;
            // The body is whatever ChatSettings.Format.ToString builds, not output of
            // jsonOpsForSerialize, so that type decides which fields are sent.
            string json = format.ToString();

            try {
                string responseBody = await this.APIwithPatch(url, json).ConfigureAwait(false);
                // The reply is parsed again for an error object after APIwithPatch has done the
                // same check.
                var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                if (error.Error != null) { throw new Exception(error.Message); }
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// get unfulfilled redemptions from single rewardID.
        /// </summary>
        /// <param name="rewardID">target rewardID</param>
        /// <returns>List<DataObj></returns>
        public async Task<List<DataObj>> GetUnfulfilledRedemptionList(string rewardID) {
            // Collects every unfulfilled redemption of one reward across all pages, 50 per
            // request. A missing internal id returns an empty list, not null, and there is no
            // cancellation.
            if (tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return new List<DataObj>(); }
            string urlBase = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.CustomRewardRedemption] + "?first=50&status=UNFULFILLED&broadcaster_id=" + tuat.TwitchInternalID + "&reward_id=" + rewardID;

            List<DataObj> redemptions = new List<DataObj>();

            string pagination = "";

            bool loop = true;
            while (loop) {
                string queUrl = urlBase;
                if (!string.IsNullOrEmpty(pagination)) {
                    // Pages after the first wait only 10 ms. The loop ends only when the cursor is
                    // empty.
                    await Task.Delay(10);
                    queUrl += "&after=" + pagination;
                }
                HttpRequestMessage req = null;
                try {
                    req = new HttpRequestMessage(HttpMethod.Get, queUrl);
                    req.Headers.TryAddWithoutValidation("Authorization", "Bearer " + tuat.OAuthToken);
                    req.Headers.TryAddWithoutValidation("Client-Id", tuat.ClientID);
                    var response = await hClient.SendAsync(req).ConfigureAwait(false);
                    string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                    if (error.Error != null) { throw new Exception(error.Message); }
                    Redemption page = JsonSerializer.Deserialize<Redemption>(responseBody, jsonOpsForDeserialize);
                    foreach (var redemption in page.Data) {
                        redemptions.Add(redemption);
                    }

                    pagination = page.Pagination.Cursor;
                    if (string.IsNullOrEmpty(pagination)) { loop = false; }
                } catch (Exception) {
                    throw;
                } finally {
                    req?.Dispose();
                }
            }

            return redemptions;
        }

        /// <summary>
        /// get unfulfilled redemptions from single rewardID un single userLogin.
        /// </summary>
        /// <param name="rewardID">target rewardID</param>
        /// <param name="targetUserLogin">target user LOGIN ID</param>
        /// <param name="maxnum">max num</param>
        /// <returns>List<DataObj></returns>
        public async Task<List<DataObj>> GetUnfulfilledRedemptionListByUserLogin(string rewardID, string targetUserLogin, int maxnum = 1) {
            // Walks the unfulfilled redemptions of one reward and keeps those made by one login,
            // stopping once maxnum matches are found.
            if (tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return new List<DataObj>(); }
            string urlBase = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.CustomRewardRedemption] + "?first=50&status=UNFULFILLED&broadcaster_id=" + tuat.TwitchInternalID + "&reward_id=" + rewardID;

            List<DataObj> redemptions = new List<DataObj>();

            string pagination = "";

            // A maxnum of 0 or below is raised to 1.
            if (maxnum < 1) { maxnum = 1; }
            bool loop = true;
            while (loop) {
                string queUrl = urlBase;
                if (!string.IsNullOrEmpty(pagination)) {
                    await Task.Delay(10);
                    queUrl += "&after=" + pagination;
                }
                HttpRequestMessage req = null;
                try {
                    req = new HttpRequestMessage(HttpMethod.Get, queUrl);
                    req.Headers.TryAddWithoutValidation("Authorization", "Bearer " + tuat.OAuthToken);
                    req.Headers.TryAddWithoutValidation("Client-Id", tuat.ClientID);
                    var response = await hClient.SendAsync(req).ConfigureAwait(false);
                    string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                    if (error.Error != null) { throw new Exception(error.Message); }
                    Redemption page = JsonSerializer.Deserialize<Redemption>(responseBody, jsonOpsForDeserialize);
                    foreach (var redemption in page.Data) {
                        // The login comparison is exact and case-sensitive.
                        if (redemption.UserLogin == targetUserLogin) {
                            redemptions.Add(redemption);
                        }
                        // The count only grows on matches. With maxnum 2 and matches at positions
                        // 5 and 30 of the first page, the scan stops after position 30 and no
                        // further page is requested.
                        if (redemptions.Count >= maxnum) { loop = false; break; }
                    }

                    pagination = page.Pagination.Cursor;
                    if (string.IsNullOrEmpty(pagination)) { loop = false; }
                } catch (Exception) {
                    throw;
                } finally {
                    req?.Dispose();
                }
            }

            return redemptions;
        }

        /// <summary>
        /// update redemption status by rewardID, redemptionID.
        /// </summary>
        /// <param name="rewardID">target rewardID</param>
        /// <param name="redemptionID">target redemptionID</param>
        /// <param name="status">status(CANCELED or FULFILLED)</param>
        /// <returns></returns>
        public async Task UpdateRedemptionStatus(string rewardID, string redemptionID, StatusList status) {
            // Sets one redemption's status. Nothing is sent when no internal id is set, and an
            // error reply throws.
            if (tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return; }
            string url = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.CustomRewardRedemption] + "?broadcaster_id=" + tuat.TwitchInternalID + "&reward_id=" + rewardID + "&id=" + redemptionID;

            // The enum's name becomes the status text, so the names of StatusList members are what
            // the service receives.
            StatusLoader sl = new StatusLoader() { Status = status.ToString()};
            string json = JsonSerializer.Serialize(sl, jsonOpsForSerialize);

            try {
                string responseBody = await this.APIwithPatch(url, json).ConfigureAwait(false);
                var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                if (error.Error != null) { throw new Exception(error.Message); }
            } catch (Exception) {
                throw;
            }
        }
        /// <summary>
        /// Sets one status on many redemptions, 50 ids per PATCH. Every redemption in the list must
        /// belong to the same reward.
        /// </summary>
        public async Task UpdateRedemptionStatusSingleReward(List<DataObj> redemptions, StatusList status) {
            if (tuat.TwitchInternalID == null || tuat.TwitchInternalID.Length < 1) { return; }
            string urlBase = APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.CustomRewardRedemption] + "?broadcaster_id=" + tuat.TwitchInternalID;

            StatusLoader sl = new StatusLoader() { Status = status.ToString() };
            string json = JsonSerializer.Serialize(sl, jsonOpsForSerialize);

            int total = 0;
            try {
                bool loop = true;
                while (loop) {
                    // Skip and Take slice the list by the running total. 120 redemptions give
                    // chunks of 50, 50 and 20.
                    var targetRedemptionPortion = redemptions.Skip(total).Take(50).ToList();
                    // An empty list gives an empty first chunk, so no request is made.
                    if (targetRedemptionPortion.Count < 1) { break; }
                    total += targetRedemptionPortion.Count;
                    // After the chunk that brings total up to the list length, this is the last
                    // pass. With 120 items that happens at total = 120.
                    if (total >= redemptions.Count) { loop = false; }
                    string idPortion = String.Join("&id=", targetRedemptionPortion.Select(x => x.Id));
                    // The reward id comes from the first redemption in the chunk and is applied to
                    // every id in that request.
                    string url = urlBase + "&reward_id=" + targetRedemptionPortion[0].Reward.Id + "&id=" + idPortion;

                    string responseBody = await this.APIwithPatch(url, json).ConfigureAwait(false);
                    var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                    if (error.Error != null) { throw new Exception(error.Message); }
                }
            } catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// get internalId from tuat with OAuthToken and ClientID.
        /// </summary>
        /// <returns></returns>
        public async Task GetInternalID() {
            // Looks up tuat.UserName and stores the returned numeric id as tuat's internal id. It
            // throws when no id comes back.
            HttpRequestMessage req = null;
            string latestUserID = null;
            try {
                // The login goes into the query unescaped, and UserName must already be set.
                req = new HttpRequestMessage(HttpMethod.Get, APIURLSettings.TwitchAPIURLBase + APIURLSettings.List[APIURLSettings.URLExt.Users] + "?login=" + tuat.UserName);
                req.Headers.TryAddWithoutValidation("Authorization", "Bearer " + tuat.OAuthToken);
                req.Headers.TryAddWithoutValidation("Client-Id", tuat.ClientID);
                var response = await hClient.SendAsync(req).ConfigureAwait(false);
                string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                var error = JsonSerializer.Deserialize<ErrorMessage>(responseBody, jsonOpsForDeserialize);
                if (error.Error != null) { throw new Exception(error.Message); }
                UserList user = JsonSerializer.Deserialize<UserList>(responseBody, jsonOpsForDeserialize);
                // Takes the id of the first record. If Data is null, latestUserID stays null and
                // the check below throws.
                latestUserID = user.Data?[0].Id;
            } catch (Exception) {
                throw;
            } finally {
                req?.Dispose();
            }

            // Both null and an empty id count as failure. tuat is written only on success.
            if (latestUserID == null || latestUserID == "") {
                throw new Exception("error: cannot take internalId");
            } else {
                tuat.TwitchInternalID = latestUserID;
            }
        }


    }
}
