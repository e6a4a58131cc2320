using OinaryEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TE3BaseLibraries.Enums.Root;
using ZennoFen;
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

        /// <summary>
        /// Twitch: API, chat, EventSub and PubSub of the main and sub accounts.
        /// </summary>
        public IntegratedTwitchAPI tanuki { get; set; }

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
        /// MainAccountValidated, SubAccountValidated and MainAccountExpiresIn.
        /// </summary>
        public Task CheckValidations()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Refills RegisteredButtonList with the labels of every trigger listed as a button.
        /// </summary>
        public void UpdateRegisterdButtonList()
        {
            RegisteredButtonList.Clear();
            // Alias names share a value, so each list is visited once.
            foreach (Enums.Trigger.Type type in Enum.GetValues(typeof(Enums.Trigger.Type)).Cast<Enums.Trigger.Type>().Distinct())
            {
                foreach (TE3SingleTriggerLine line in Triggers.GetTriggersByType(type))
                {
                    if (line.IsListedAsButton) RegisteredButtonList.Add(line.TriggerLabel);
                }
            }
        }

        /// <summary>
        /// Runs the trigger listed as a button under the command's name.
        /// </summary>
        public void TE3ManuallyInvoke(CommandNotifier command)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Fetches every reward into ChannelPoints and the app's own into ChannelPointEditables;
        /// returns the number of rewards.
        /// </summary>
        public Task<int> GetChannelPointList()
        {
            throw new NotImplementedException();
        }

        public Task GetCustomPowerUpList()
        {
            throw new NotImplementedException();
        }

        public Task GetManagableChannelPointList()
        {
            throw new NotImplementedException();
        }

        public Task ChannelPointSwitchOn(RewardLine reward)
        {
            throw new NotImplementedException();
        }

        public Task ChannelPointSwitchOff(RewardLine reward)
        {
            throw new NotImplementedException();
        }

        public Task ChannelPointPause(RewardLine reward)
        {
            throw new NotImplementedException();
        }

        public Task ChannelPointResume(RewardLine reward)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the updated reward, or null when the update failed.
        /// </summary>
        public Task<RewardLine> ChannelPointUpdate(RewardLineForUpdate reward)
        {
            throw new NotImplementedException();
        }

        public Task ChannelPointDelete(RewardLine reward)
        {
            throw new NotImplementedException();
        }

        public string GetActivityChatUser()
        {
            throw new NotImplementedException();
        }

        public string GetActivityTextCPR()
        {
            throw new NotImplementedException();
        }

        public string GetActivityTextSubSCV2()
        {
            throw new NotImplementedException();
        }

        public string GetActivityTextCheer()
        {
            throw new NotImplementedException();
        }

        public string GetActivityTextRaid()
        {
            throw new NotImplementedException();
        }

        public string GetActivityTextFollow()
        {
            throw new NotImplementedException();
        }

        public void ResetActivities()
        {
            throw new NotImplementedException();
        }
    }
}
