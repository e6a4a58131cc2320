using System;
using System.Windows.Forms;

namespace TanuEsa3
{
    /// <summary>
    /// Shows a text (the custom dock URL) as a QR code. Its behaviour comes with the custom dock
    /// issue.
    /// </summary>
    public partial class QRCodeMaker : Form
    {
        public QRCodeMaker()
        {
            throw new NotImplementedException();
        }

        public void SetQRCodeText(string text)
        {
            throw new NotImplementedException();
        }
    }
}
