using System;
using System.Windows.Forms;

namespace TanuEsa3
{
    /// <summary>
    /// Reads the port and password from the QR code of OBS WebSocket's connect info. Its behaviour
    /// comes with the OBS issue.
    /// </summary>
    public partial class OBSQrCodeDetector : Form
    {
        /// <summary>
        /// 0 means nothing was detected.
        /// </summary>
        public int port;
        public string password;

        public OBSQrCodeDetector()
        {
            throw new NotImplementedException();
        }
    }
}
