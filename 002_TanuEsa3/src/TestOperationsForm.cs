using System;
using System.Windows.Forms;
using TE3BaseLibraries.Butler;

namespace TanuEsa3
{
    /// <summary>
    /// Sends the operations of a chosen trigger without a Twitch event. Its behaviour comes with
    /// the test operations issue.
    /// </summary>
    public partial class TestOperationsForm : Form
    {
        public TestOperationsForm(Butler _butler)
        {
            throw new NotImplementedException();
        }
    }
}
