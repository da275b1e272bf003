using System;
using netCDF_AX;

namespace MELNETEC
{
    public partial class DHAObject : IDHAObject, IDisposable
    {
        /// <summary>
        /// Puts this object's settings, peaks, components, references, formulas, ID ranges and
        /// report into the netCDF data, under the names OpenFile and the loaders read.
        /// </summary>
        private void DHAData2CDF()
        {
        }
    }
}
