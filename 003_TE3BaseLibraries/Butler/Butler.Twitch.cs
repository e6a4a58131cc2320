using System;
using TE3BaseLibraries.Enums.Root;

namespace TE3BaseLibraries.Butler
{
    public partial class Butler
    {
        private void BootTwitch(Service service)
        {
            throw new NotImplementedException();
        }

        private void HaltTwitch(Service service)
        {
            throw new NotImplementedException();
        }
    }
}
