using System;
using TE3BaseLibraries.Enums.Root;

namespace TE3BaseLibraries.Butler
{
    public partial class Butler
    {
        private void BootTools(Service service)
        {
            throw new NotImplementedException();
        }

        private void HaltTools(Service service)
        {
            throw new NotImplementedException();
        }
    }
}
