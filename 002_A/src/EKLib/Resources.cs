// The resource strings of the EKLib library, which is not in this source (A.TC imports
// EKLib.Properties for Resources.Solvent); the resource table is not here, so reading a
// string throws NotSupportedException.
using System;

namespace EKLib.Properties
{
    internal static class Resources
    {
        internal static string Solvent
        {
            get { throw new NotSupportedException("The EKLib resource table is not in this source."); }
        }
    }
}
