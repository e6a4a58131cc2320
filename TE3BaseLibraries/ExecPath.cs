namespace TE3BaseLibraries
{
    public static class ExecPath
    {
        /// <summary>
        /// The folder of the program, ending with a separator.
        /// </summary>
        public static string Path
        {
            get { return System.AppDomain.CurrentDomain.BaseDirectory; }
        }
    }
}
