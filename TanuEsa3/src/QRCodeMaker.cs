using System;
using System.Windows.Forms;
using TE3BaseLibraries;
using ZXing;
using ZXing.Common;

namespace TanuEsa3
{
    /// <summary>
    /// Shows a text (the custom dock URL) as a QR code, so a phone or a tablet can open it, and the
    /// text itself.
    /// </summary>
    public partial class QRCodeMaker : Form
    {
        public QRCodeMaker()
        {
            InitializeComponent();
            ApplyTranslations();
        }

        public void ApplyTranslations()
        {
            this.Text = L13n.Tp("QR Code Maker", "QR Code");
            ButtonClose.Text = L13n.Tp("QR Code Maker", "Close");
        }

        public void SetQRCodeText(string text)
        {
            TextBoxQRText.Text = text;
            BarcodeWriter writer = new BarcodeWriter()
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new EncodingOptions() { Width = 400, Height = 400, Margin = 2 },
            };
            PictureBoxQRCode.Image = writer.Write(text);
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
