using TE3BaseLibraries.Enums;

namespace TE3BaseLibraries.Butler
{
    public partial class Butler
    {
        /// <summary>
        /// An error or notice for the system log. The app also names it OCErrorArg (GlobalUsings).
        /// </summary>
        public class OCErrorArg
        {
            public OCErrorCode Code { get; set; }
            public string Message { get; set; }
            public string StackTrace { get; set; }
        }
    }
}
