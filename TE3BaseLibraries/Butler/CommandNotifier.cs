namespace TE3BaseLibraries.Butler
{
    /// <summary>
    /// A request to run the trigger listed as a button under this name.
    /// </summary>
    public class CommandNotifier
    {
        public string CommandName { get; set; }
    }
}
