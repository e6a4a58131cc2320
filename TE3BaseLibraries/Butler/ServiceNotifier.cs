using TE3BaseLibraries.Enums;

namespace TE3BaseLibraries.Butler
{
    /// <summary>
    /// A service's new state, for the health list.
    /// </summary>
    public class ServiceNotifier
    {
        public Enums.Root.Service Service { get; set; }
        public Status Status { get; set; }
    }
}
