using System.Drawing;
using System.Windows.Forms;
using TE3BaseLibraries;
using TE3BaseLibraries.Butler;

namespace TanuEsa3
{
    // Control.Invoke takes a delegate, so each update that a service thread hands to the UI
    // thread has one here.

    public delegate void SystemLogUpdateHandler(Butler.OCErrorArg e);
    public delegate void ChatLogUpdateHandler(ChatLogNotifier e);
    public delegate void ServiceHealthUpdateHandler(ServiceNotifier e);
    public delegate void AccountStatusUpdateHandler(ToolStripStatusLabel target, string message, Color color);
    public delegate void GeneralStatusBarUpdateHandler(string message, Color color);
    public delegate void ControlEnablingHandler(Control target, bool enabled);
    public delegate void AvailableCPListResetHandler();
    public delegate void ButtonStateChangeHandler(ButtonWithCP bcp);
    public delegate void TanuNotifierUpdateHandler(string message);
}
