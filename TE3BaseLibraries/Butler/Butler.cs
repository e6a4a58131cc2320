using OinaryEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using TE3BaseLibraries.Enums;
using TE3BaseLibraries.Enums.Root;
using ZennoFen;
using ZennoFen.TwitchAPIs;
using ZennoFen.TwitchAPIs.ChannelPointRewards;
using ZennoFen.TwitchAPIs.CustomPowerUp;

namespace TE3BaseLibraries.Butler
{
    /// <summary>
    /// Runs the services of the app (Twitch through tanuki, the other tools through kitsune) and
    /// reports their state, errors and chat lines through its events, which may be raised off the
    /// UI thread. It is created before the settings are loaded, so the constructor only keeps
    /// root; FirstStep and SetUp build the services once the settings are in.
    /// </summary>
    public partial class Butler
    {
        private static readonly HttpClient http = new HttpClient();

        public event EventHandler<ServiceNotifier> OnServiceStatusUpdated;
        public event EventHandler<ChatLogNotifier> OnChatLogUpdate;
        public event EventHandler<OCErrorArg> OnOCError;
        /// <summary>
        /// Raised with the reward data after a reward was switched, paused, resumed or updated.
        /// </summary>
        public event EventHandler<RewardLine> CPUpdateEvent;

        public TE3RootSettings root { get; }

        /// <summary>
        /// The same object as root.Settings.
        /// </summary>
        public TE3AllSettings TE3Settings { get { return root.Settings; } }

        /// <summary>
        /// The same object as root.Triggers.
        /// </summary>
        public TE3Triggers Triggers { get { return root.Triggers; } }

        private IntegratedTwitchAPI _tanuki;
        /// <summary>
        /// Twitch: API, chat, EventSub and PubSub of the main and sub accounts. The app may put a
        /// new one here; its errors and states are taken in as soon as it is set.
        /// </summary>
        public IntegratedTwitchAPI tanuki
        {
            get { return _tanuki; }
            set
            {
                _tanuki = value;
                _tanuki.OnError += Tanuki_OnError;
                _tanuki.OnServiceStatusUpdated += Tanuki_OnServiceStatusUpdated;
                _tanuki.OnESReconnectRequired += Tanuki_OnESReconnectRequired;
            }
        }

        /// <summary>
        /// The app's WebSocket server, the OBS client and the VTube Studio client.
        /// </summary>
        public Kitsune kitsune { get; private set; }

        public bool MainAccountValidated { get; private set; }
        public bool SubAccountValidated { get; private set; }
        /// <summary>
        /// Seconds until the main account's token expires, as the last validation reported.
        /// </summary>
        public int MainAccountExpiresIn { get; private set; }
        /// <summary>
        /// Seconds until the sub account's token expires, as the last validation reported.
        /// </summary>
        public int SubAccountExpiresIn { get; private set; }

        /// <summary>
        /// Labels of the triggers listed as buttons. UpdateRegisterdButtonList refills this same
        /// list, so a holder of it (the WebSocket server) sees the new labels.
        /// </summary>
        public List<string> RegisteredButtonList { get; } = new List<string>();

        /// <summary>
        /// Every reward of the channel. Callers lock the collection while enumerating it.
        /// </summary>
        public SynchronizedCollection<RewardLine> ChannelPoints { get; } = new SynchronizedCollection<RewardLine>();
        public SynchronizedCollection<PowerUpLine> CustomPowerUps { get; } = new SynchronizedCollection<PowerUpLine>();
        /// <summary>
        /// The rewards this app created, the only ones it can manage.
        /// </summary>
        public SynchronizedCollection<RewardLine> ChannelPointEditables { get; } = new SynchronizedCollection<RewardLine>();

        public Butler(TE3RootSettings root)
        {
            this.root = root;
        }

        /// <summary>
        /// Builds the clients of the tools beside Twitch; none is started.
        /// </summary>
        public void FirstStep()
        {
            kitsune = new Kitsune();
        }

        /// <summary>
        /// Builds the Twitch object on the main account that the settings hold; nothing connects
        /// until BootService.
        /// </summary>
        public void SetUp()
        {
            tanuki = new IntegratedTwitchAPI(root.mainTwitchAccount);
        }

        public void BootService(Service service)
        {
            switch (service)
            {
                case Service.TE3WebSocket:
                case Service.TimeKeeper:
                    BootEngine(service);
                    break;
                case Service.OBSWebSocket5:
                case Service.StreamLabsOBSLite:
                case Service.VTubeStudio:
                    BootTools(service);
                    break;
                default:
                    BootTwitch(service);
                    break;
            }
        }

        public void HaltService(Service service)
        {
            switch (service)
            {
                case Service.TE3WebSocket:
                case Service.TimeKeeper:
                    HaltEngine(service);
                    break;
                case Service.OBSWebSocket5:
                case Service.StreamLabsOBSLite:
                case Service.VTubeStudio:
                    HaltTools(service);
                    break;
                default:
                    HaltTwitch(service);
                    break;
            }
        }

        /// <summary>
        /// Validates the tokens of the main account and, when set, the sub account; fills
        /// MainAccountValidated, SubAccountValidated, MainAccountExpiresIn and SubAccountExpiresIn.
        /// </summary>
        public async Task CheckValidations()
        {
            // The one-argument IntegratedTwitchAPI leaves TwitchApi null.
            if (tanuki.TwitchApi == null) tanuki.TwitchApi = new TwitchAPI(tanuki.Tuat);
            MainAccountExpiresIn = await tanuki.IsTokenValid().ConfigureAwait(false);
            MainAccountValidated = tanuki.MainTokenValid;
            if (!MainAccountValidated) ServiceStatus(Service.MainAccount, Status.NotAuthenticated);
            if (tanuki.SubTuat != null)
            {
                SubAccountExpiresIn = await tanuki.IsSubTokenValid().ConfigureAwait(false);
                SubAccountValidated = tanuki.SubTokenValid;
                if (!SubAccountValidated) ServiceStatus(Service.SubAccount, Status.NotAuthenticated);
            }
        }

        /// <summary>
        /// Refills RegisteredButtonList with the labels of every trigger listed as a button.
        /// </summary>
        public void UpdateRegisterdButtonList()
        {
            RegisteredButtonList.Clear();
            RegisteredButtonList.AddRange(ButtonLines().Select(x => x.TriggerLabel));
        }

        /// <summary>
        /// Runs the trigger listed as a button under the command's name.
        /// </summary>
        public void TE3ManuallyInvoke(CommandNotifier command)
        {
            TE3SingleTriggerLine line = ButtonLines().FirstOrDefault(x => x.TriggerLabel == command.CommandName);
            if (line != null) RunTrigger(line, OwnValues());
        }

        /// <summary>
        /// Fetches every reward into ChannelPoints and the app's own into ChannelPointEditables;
        /// returns the number of rewards.
        /// </summary>
        public async Task<int> GetChannelPointList()
        {
            List<RewardLine> all = await tanuki.GetRewardList(false).ConfigureAwait(false);
            lock (ChannelPoints.SyncRoot)
            {
                ChannelPoints.Clear();
                foreach (RewardLine r in all) ChannelPoints.Add(r);
            }
            await GetManagableChannelPointList().ConfigureAwait(false);
            return all.Count;
        }

        /// <summary>
        /// Fetches the channel's custom power-ups into CustomPowerUps (Helix bits/custom_power_ups;
        /// ZennoFen has no call for it). A failure goes to the system log and keeps the old list.
        /// </summary>
        public async Task GetCustomPowerUpList()
        {
            try
            {
                using (HttpRequestMessage req = new HttpRequestMessage(HttpMethod.Get, APIURLSettings.TwitchAPIURLBase + "bits/custom_power_ups?broadcaster_id=" + tanuki.Tuat.TwitchInternalID))
                {
                    req.Headers.TryAddWithoutValidation("Authorization", "Bearer " + tanuki.Tuat.OAuthToken);
                    req.Headers.TryAddWithoutValidation("Client-Id", tanuki.Tuat.ClientID);
                    HttpResponseMessage res = await http.SendAsync(req).ConfigureAwait(false);
                    string body = await res.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!res.IsSuccessStatusCode) throw new HttpRequestException("custom power-ups: " + (int)res.StatusCode + " " + res.ReasonPhrase);
                    List<PowerUpLine> list = JsonSerializer.Deserialize<List<PowerUpLine>>(JsonDocument.Parse(body).RootElement.GetProperty("data").GetRawText());
                    lock (CustomPowerUps.SyncRoot)
                    {
                        CustomPowerUps.Clear();
                        foreach (PowerUpLine p in list) CustomPowerUps.Add(p);
                    }
                }
            }
            catch (Exception ex)
            {
                OnOCError?.Invoke(this, new OCErrorArg { Code = OCErrorCode.SystemOperation, Message = ex.Message, StackTrace = ex.StackTrace });
            }
        }

        /// <summary>
        /// Refills ChannelPointEditables, locking the collection itself as the main window does.
        /// </summary>
        public async Task GetManagableChannelPointList()
        {
            List<RewardLine> mine = await tanuki.GetRewardList(true).ConfigureAwait(false);
            lock (ChannelPointEditables)
            {
                ChannelPointEditables.Clear();
                foreach (RewardLine r in mine) ChannelPointEditables.Add(r);
            }
        }

        public async Task ChannelPointSwitchOn(RewardLine reward)
        {
            Updated(await tanuki.SwitchOnChannelPointReward(reward).ConfigureAwait(false));
        }

        public async Task ChannelPointSwitchOff(RewardLine reward)
        {
            Updated(await tanuki.SwitchOffChannelPointReward(reward).ConfigureAwait(false));
        }

        public async Task ChannelPointPause(RewardLine reward)
        {
            Updated(await tanuki.PauseRedemptionChannelPointReward(reward).ConfigureAwait(false));
        }

        public async Task ChannelPointResume(RewardLine reward)
        {
            Updated(await tanuki.ResumeRedemptionChannelPointReward(reward).ConfigureAwait(false));
        }

        /// <summary>
        /// Returns the updated reward, or null when the update failed.
        /// </summary>
        public async Task<RewardLine> ChannelPointUpdate(RewardLineForUpdate reward)
        {
            return Updated(await tanuki.UpdateChannelPointReward(reward).ConfigureAwait(false));
        }

        public async Task ChannelPointDelete(RewardLine reward)
        {
            await tanuki.DeleteChannelPointReward(reward).ConfigureAwait(false);
        }

        /// <summary>
        /// Raises CPUpdateEvent for a reward Twitch sent back; a failed call (null, already in the
        /// system log through tanuki) raises nothing.
        /// </summary>
        private RewardLine Updated(RewardLine reward)
        {
            if (reward != null) CPUpdateEvent?.Invoke(this, reward);
            return reward;
        }
    }
}
