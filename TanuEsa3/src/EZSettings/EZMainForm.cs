using System.Windows.Forms;
using TanuEsa3.EZSettings.UControlls;
using TE3BaseLibraries;

namespace TanuEsa3.EZSettings
{
    /// <summary>
    /// Hosts one easy settings page; the page installs its trigger itself. A type without a page
    /// (NumericalBranch) shows that it is not available.
    /// </summary>
    public partial class EZMainForm : Form
    {
        const string pluginName = "EZ Main Form";

        public EZMainForm(TanuEsa3 parent, Butler _butler, SettingType type)
        {
            InitializeComponent();
            UserControl page = null;
            switch (type)
            {
                case SettingType.DoorBell:
                    page = new DoorBell();
                    this.Text = L13n.Tp(pluginName, "Door bell");
                    break;
                case SettingType.RaidAutoShout:
                    page = new RaidAutoShoutout();
                    this.Text = L13n.Tp(pluginName, "Auto shoutout on raid");
                    break;
                case SettingType.CPAssign:
                    // The page lists the rewards the main window holds.
                    page = new CPAssign(parent);
                    this.Text = L13n.Tp(pluginName, "Channel Point");
                    break;
                case SettingType.ChatMessage:
                    page = new ChatMessage();
                    this.Text = L13n.Tp(pluginName, "Chat Message");
                    break;
                case SettingType.HypeTrain:
                    page = new HypeTrain();
                    this.Text = L13n.Tp(pluginName, "Hype Train Notifier");
                    break;
                case SettingType.CommentViewer:
                    page = new CommentViewer();
                    this.Text = L13n.Tp(pluginName, "Comment Viewer");
                    break;
                default:
                    this.Text = L13n.Tp(pluginName, "Numerical Branch");
                    LabelNotAvailable.Text = L13n.Tp(pluginName, "This page is not available.");
                    return;
            }
            // Every install handler uses the butler, so it is handed over before the page is shown.
            ((IEZControl)page).SetButler(_butler);
            ClientSize = ((IEZControl)page).GetDefaultSize();
            page.Dock = DockStyle.Fill;
            LabelNotAvailable.Visible = false;
            Controls.Add(page);
        }
    }
}
