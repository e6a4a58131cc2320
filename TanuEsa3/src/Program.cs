using System;
using System.IO;
using System.Windows.Forms;
using TE3BaseLibraries;

namespace TanuEsa3
{
    public static class Program
    {
        /// <summary>
        /// Every path the app uses is relative, so the working directory is the exe's folder.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Prepare(AppDomain.CurrentDomain.BaseDirectory);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TanuEsa3());
        }

        /// <summary>
        /// Moves to dir, creates ./systemlog/ and ./settings/ when absent and applies the saved
        /// language. The language has to be set before the main form is made, because its field
        /// initialisers already translate.
        /// </summary>
        public static void Prepare(string dir)
        {
            Directory.SetCurrentDirectory(dir);
            Directory.CreateDirectory("./systemlog/");
            Directory.CreateDirectory("./settings/");
            // LoadAllSettings applies the saved language; the form loads the settings again for
            // itself.
            new TE3RootSettings().LoadAllSettings();
        }
    }
}
