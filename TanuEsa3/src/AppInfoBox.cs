using System;
using System.Reflection;
using System.Windows.Forms;
using TE3BaseLibraries;

namespace TanuEsa3
{
    /// <summary>
    /// The "App Info" box: the product name and the version of this build.
    /// </summary>
    public partial class AppInfoBox : Form
    {
        public AppInfoBox()
        {
            InitializeComponent();
            // The version is the assembly version, the same one the main window's title shows.
            LabelVersion.Text = L13n.Tp("App Info", "Version") + " " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            ApplyTranslations();
        }

        public void ApplyTranslations()
        {
            this.Text = L13n.Tp("App Info", "App Info");
            ButtonOK.Text = L13n.Tp("App Info", "OK");
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
