using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TE3BaseLibraries;
using ZXing;
using ZXing.Common;

namespace TanuEsa3
{
    /// <summary>
    /// Reads the port and password from the QR code of OBS WebSocket's connect info
    /// ("obsws://host:port/password"), found on the screen, in an image file or in the clipboard.
    /// Closes with DialogResult.OK once one is read.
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
            InitializeComponent();
            ApplyTranslations();
        }

        public void ApplyTranslations()
        {
            this.Text = L13n.Tp("OBS QR Code Detector", "Detect settings from QR Code");
            LabelDescription.Text = L13n.Tp("OBS QR Code Detector", "In OBS, open Tools > WebSocket Server Settings > Show Connect Info, and read its QR code:");
            ButtonCaptureScreen.Text = L13n.Tp("OBS QR Code Detector", "From the screen");
            ButtonOpenFile.Text = L13n.Tp("OBS QR Code Detector", "From an image file");
            ButtonPaste.Text = L13n.Tp("OBS QR Code Detector", "From the clipboard");
            ButtonCancel.Text = L13n.Tp("OBS QR Code Detector", "Cancel");
        }

        private void ButtonCaptureScreen_Click(object sender, EventArgs e)
        {
            // The whole desktop, so the QR code may be in any window beside this one.
            Rectangle area = SystemInformation.VirtualScreen;
            using (Bitmap screen = new Bitmap(area.Width, area.Height))
            {
                using (Graphics g = Graphics.FromImage(screen))
                {
                    g.CopyFromScreen(area.Location, Point.Empty, area.Size);
                }
                Detect(screen);
            }
        }

        private void ButtonOpenFile_Click(object sender, EventArgs e)
        {
            if (OpenFileDialogImage.ShowDialog() != DialogResult.OK) return;
            using (Bitmap image = new Bitmap(OpenFileDialogImage.FileName))
            {
                Detect(image);
            }
        }

        private void ButtonPaste_Click(object sender, EventArgs e)
        {
            if (Clipboard.GetImage() is Bitmap image)
            {
                Detect(image);
            }
            else
            {
                LabelResult.Text = L13n.Tp("OBS QR Code Detector", "The clipboard holds no image.");
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Detect(Bitmap image)
        {
            BarcodeReader reader = new BarcodeReader()
            {
                Options = new DecodingOptions() { TryHarder = true, PossibleFormats = new List<BarcodeFormat>() { BarcodeFormat.QR_CODE } },
            };
            Result result = reader.Decode(image);
            if (result != null && Parse(result.Text))
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            LabelResult.Text = L13n.Tp("OBS QR Code Detector", "No QR code of OBS WebSocket was found.");
        }

        /// <summary>
        /// Takes port and password from "obsws://host:port/password"; a server without a password
        /// gives no "/password". False when the text is not such an address or the port is outside
        /// 1024 to 65535, the range the settings accept.
        /// </summary>
        private bool Parse(string text)
        {
            const string scheme = "obsws://";
            if (!text.StartsWith(scheme)) return false;
            string rest = text.Substring(scheme.Length);
            int slash = rest.IndexOf('/');
            string hostPort = slash < 0 ? rest : rest.Substring(0, slash);
            int colon = hostPort.LastIndexOf(':');
            if (colon < 0 || !int.TryParse(hostPort.Substring(colon + 1), out int p) || p < 1024 || p > 65535) return false;
            port = p;
            password = slash < 0 ? "" : rest.Substring(slash + 1);
            return true;
        }
    }
}
