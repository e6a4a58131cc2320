/*
 * The application's main window. On load it creates the settings root and a Butler around it,
 * subscribes to the Butler's events, loads settings, runs the Butler's setup, fills the
 * service-health list, starts services and a timer, may open a tutorial, applies translations and
 * fetches notifier text in the background. The channel point and power-up lists are read straight
 * through the Butler, so they can only be used after the load handler has created it. Debug menu
 * handlers pass clipboard text to the IRC and EventSub clients as test messages, and one forces an
 * EventSub reset.
 */
using ZennoFen.TwitchAPIs.ChannelPointRewards;
using ZennoFen.TwitchAPIs.CustomPowerUp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Net.Http;
using System.Net.Mail;
using System.Reflection;
using System.Security.Policy;
using System.Threading.Tasks;
using System.Windows.Forms;
using TE3BaseLibraries;
using TE3BaseLibraries.Butler;
using TE3BaseLibraries.Enums;
using ZXing;
using ZXing.QrCode.Internal;

namespace TanuEsa3
{
    public partial class TanuEsa3 : Form
    {
        private TE3RootSettings root;
        private Butler butler;
        public List<ServiceHealth> sHealthList = new List<ServiceHealth>();
        public TE3SingleTriggerLine CopiedSingleTriggerLine;
        public List<TE3Operation> CopiedTE3OperationLines;
        public TE3Operation CopiedTE3SingleOperation;
        /// <summary>
        /// Keyed by trigger type, so the dictionary holds at most one form per type.
        /// </summary>
        private readonly Dictionary<Trigger.Type, TwitchEventSettingForm> EventForms = new Dictionary<Trigger.Type, TwitchEventSettingForm>();
        private readonly Dictionary<TutorialType, TE3Tutorial> TutorialForms = new Dictionary<TutorialType, TE3Tutorial>();
        private RewardLine targetReward;
        private readonly List<Button> RegisteredButtonsList = new List<Button>();
        private readonly List<ButtonWithCP> EditableCPButtonList = new List<ButtonWithCP>();
        private bool TwitchActivitiesSaved = true;
        private ContextMenuStrip ContextMenuStripCPList = new ContextMenuStrip() { AutoSize = true, BackColor = Color.Black, ForeColor = Color.White };
        /// <summary>
        /// These texts are translated once, when the form object is built, which is before the load
        /// handler calls ApplyTranslations.
        /// </summary>
        private ToolStripMenuItem ToolStripMenuItemCPSwitchON = new ToolStripMenuItem() { Text = L13n.Tp("Main Form", "CP ON") };
        private ToolStripMenuItem ToolStripMenuItemCPSwitchOff = new ToolStripMenuItem() { Text = L13n.Tp("Main Form", "CP OFF") };
        private ToolStripMenuItem ToolStripMenuItemCPSwitchPause = new ToolStripMenuItem() { Text = L13n.Tp("Main Form", "CP Pause") };
        private ToolStripMenuItem ToolStripMenuItemCPSwitchResume = new ToolStripMenuItem() { Text = L13n.Tp("Main Form", "CP Resume") };
        private ToolStripMenuItem ToolStripMenuItemCPEdit = new ToolStripMenuItem() { Text = L13n.Tp("Main Form", "CP Edit") };
        private ToolStripMenuItem ToolStripMenuItemCPDelete = new ToolStripMenuItem() { Text = L13n.Tp("Main Form", "CP Delete") };
        // The environment variable TANUESA3_NOTIFIER_URL replaces the address.
        private string TanuNotifierURL = Environment.GetEnvironmentVariable("TANUESA3_NOTIFIER_URL") ?? "https://notifier.example/test/Notifier.txt";
        /// <summary>
        /// One client for the form's lifetime, reused by the background notifier fetch.
        /// </summary>
        private HttpClient hClient = new HttpClient();

        private IContainer components;

        // list
        public SynchronizedCollection<RewardLine> ChannelPoints
        {
            // Returns the Butler's own collection, not a copy. The butler field is null until
            // TanuEsa3_Load runs, so reading this earlier throws a NullReferenceException.
            get
            {
                return butler.ChannelPoints;
            }
        }

        public SynchronizedCollection<PowerUpLine> CustomPowerUps
        {
            get
            {
                return butler.CustomPowerUps;
            }
        }

        /// <summary>
        /// Only builds controls here. Settings and the Butler are created later, in the load
        /// handler.
        /// </summary>
        public TanuEsa3()
        {
            InitializeComponent();
            CreateCPEditButton();
        }

        private void TanuEsa3_Load(object sender, EventArgs e)
        {
            // バージョン更新
            this.Text = this.Text + " " + Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // default index
            TabControlLogs.SelectedIndex = 1;

            // init
            root = new TE3RootSettings();
            // Handlers are attached before LoadAllSettings, FirstStep and SetUp, so errors and
            // status updates raised while loading or setting up reach the form.
            root.ErrorHandler += Root_ErrorHandler;
            butler = new Butler(root);
            butler.OnServiceStatusUpdated += Butler_OnServiceStatusUpdated;
            butler.OnChatLogUpdate += Butler_OnChatLogUpdate;
            butler.OnOCError += Butler_OnOCError;
            butler.CPUpdateEvent += Butler_CPUpdateEvent;
            // Settings must be loaded before the Butler's setup steps, because the Butler was
            // built around this same root object.
            root.LoadAllSettings();
            butler.FirstStep();
            butler.SetUp();

            // menu
            SetMenuAvailable();

            // add label list
            sHealthList.Clear();
            // ServiceName is the enum member's name as text, so Root.Service.WebSocket gives
            // "WebSocket".
            sHealthList.Add(new ServiceHealth()
            {
                ServiceName = Root.Service.WebSocket.ToString(),
                DisplayName = "TanuEsa WebSocket"
            });
            sHealthList.Add(new ServiceHealth()
            {
                ServiceName = Root.Service.OBSWebSocket5.ToString(),
                DisplayName = "OBS WebSocket 5"
            });
            sHealthList.Add(new ServiceHealth()
            {
                ServiceName = Root.Service.VTubeStudio.ToString(),
                DisplayName = "VTube Studio Connection"
            });
            sHealthList.Add(new ServiceHealth()
            {
                ServiceName = Root.Service.MainAccount.ToString(),
                DisplayName = "IRC Main Account"
            });
            sHealthList.Add(new ServiceHealth()
            {
                ServiceName = Root.Service.SubAccount.ToString(),
                DisplayName = "IRC Sub Account"
            });
            sHealthList.Add(new ServiceHealth()
            {
                ServiceName = Root.Service.EventSub.ToString(),
                DisplayName = "EventSub Connection"
            });
            // The list box holds the ServiceHealth objects themselves, so the text it shows comes
            // from their ToString.
            foreach (ServiceHealth s in sHealthList)
            {
                ListBoxServicesHealth.Items.Add(s);
            }

            // Do!
            StartAllServices();
            // The timer starts after the services.
            TimerStart();

            // 初回ユーザーにチュートリアルを表示するかどうか
            if (!root.Settings.GetSettings(Root.Bools.HasTwitchAnAccount))
            {
                // The general tutorial opens when the HasTwitchAnAccount setting is false.
                OpenTutorialWindow(TutorialType.General, true);
            }

            // translate
            ApplyTranslations();

            // Runs last and returns at once, because the fetch runs on a thread-pool task.
            TanuNotifierCheck();
        }

        private void ToolStripMenuItemReceiveTestMessage_Click(object sender, EventArgs e)
        {
            // An empty clipboard, or one without text, does nothing.
            if (Clipboard.ContainsText())
            {
                string recievedText = Clipboard.GetText();
                if (!string.IsNullOrEmpty(recievedText))
                {
                    // The raw clipboard text is passed unchanged to the IRC client's test parser.
                    butler.tanuki.IrcClient.ParseTestMessage(recievedText);
                }
            }
        }

        private async void ToolStripMenuItemForceReconnectEventSub_Click(object sender, EventArgs e)
        {
            // ConfigureAwait(false) lets the continuation run off the UI thread. Nothing follows
            // the await, so no control is touched there.
            await butler.tanuki.EventSubClient.ResetEventSub().ConfigureAwait(false);
        }

        private void ToolStripMenuItemReceiveTestEventSub_Click(object sender, EventArgs e)
        {
            if (Clipboard.ContainsText())
            {
                string recievedText = Clipboard.GetText();
                if (!string.IsNullOrEmpty(recievedText))
                {
                    // The raw clipboard text is passed unchanged to the EventSub client's test
                    // parser.
                    butler.tanuki.EventSubClient.ParseTestMessage(recievedText);
                }
            }
        }

        private void TanuNotifierCheck()
        {
            // The task is started but never awaited, so the caller does not wait for the request
            // or see its outcome.
            Task.Run(async () =>
            {
                // The body is read whatever the status code. Only the check below decides whether
                // it is used.
                HttpResponseMessage hMessage = await hClient.GetAsync(TanuNotifierURL).ConfigureAwait(false);
                string hResult = await hMessage.Content.ReadAsStringAsync().ConfigureAwait(false);
                // An error status, or a null or empty body, leaves the notifier tab untouched.
                if (hMessage.IsSuccessStatusCode && !string.IsNullOrEmpty(hResult))
                {
                    // This runs on a thread-pool thread, not the UI thread.
                    TanuNotifierUpdater(hResult);
                }
                return;
            });
        }
    }
}
