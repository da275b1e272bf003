using System;
using System.Linq;
using System.Security.Permissions;

namespace MELNETEC
{
    /// <summary>
    /// Stores references from a DHA chromatogram file.
    /// </summary>
    public partial class DHAObject : IDHAObject, IDisposable
    {
        /// <summary>
        /// Load primary refs for DHA.
        /// </summary>
        public void LoadPrimaryRefs()
        {
            // Slot 0 stays unused so that slots 1 to 7 match the variable order below.
            netCDF_AX.CDF_VarRec[] pVarRecs = new netCDF_AX.CDF_VarRec[8];
            pVarRecs[1] = _cdfRawData.Get_VarByName("primary_ref_name");
            pVarRecs[2] = _cdfRawData.Get_VarByName("primary_ref_retention_time");
            pVarRecs[3] = _cdfRawData.Get_VarByName("primary_ref_percent_window");
            pVarRecs[4] = _cdfRawData.Get_VarByName("sec_ref_name");
            pVarRecs[5] = _cdfRawData.Get_VarByName("sec_ref_retention_time");
            pVarRecs[6] = _cdfRawData.Get_VarByName("sec_ref_percent_window");
            pVarRecs[7] = _cdfRawData.Get_VarByName("sec_ref_relative_retention_time");

            // The primary name variable decides the item count; without it, existing references
            // are kept unchanged.
            if (pVarRecs[1] == null) return;

            //Clear existing PrimaryItems
            ClearCollection(_references);  //remove existing.
            PrimaryItem item;
            // Each secondary and window variable is read with the same index i, so it must hold at
            // least Shape entries.
            for (int i = 0; i < pVarRecs[1].Shape; i++)
            {
                item = new PrimaryItem();
                item.Name = GetTrimmedString(((dynamic[])pVarRecs[1].Values)[i], "\0"); //remove NULL (\0) char
                item.Retention_Time = ((dynamic[])pVarRecs[2].Values)[i];
                item.Percent_Window = ((dynamic[])pVarRecs[3].Values)[i];
                item.Secondary_Name = GetTrimmedString(((dynamic[])pVarRecs[4].Values)[i], "\0");
                item.Secondary_Retention_time = ((dynamic[])pVarRecs[5].Values)[i];
                item.Secondary_Percent_Window = ((dynamic[])pVarRecs[6].Values)[i];
                item.Secondary_Relative_Retention_Time = ((dynamic[])pVarRecs[7].Values)[i];

                _references.Add(item, null, null);
            }
        }

        /// <summary>
        /// Search across window specified and return HIGHEST value.
        /// </summary>
        /// <param name="xStart">Start of window in MINUTES</param>
        /// <param name="xEnd">End of window in MINUTES</param>
        /// <returns>double</returns>
        public double HighInWindow(double xStart, double xEnd)
        {
            // Starting at -1.0 means a window with no points, where xStart is not below xEnd,
            // returns -1.0.
            double maxValue = -1.0; // assume always positive.
            double x = xStart;
            double thisValue = double.NaN; //init to something.

            while (x < xEnd)
            {
                if (_sampleRate == 0.0)
                    thisValue = _points[(int)(x * _sampleRate)];
                else
                    thisValue = _points[(int)(x * 60 / _sampleRate)];

                if (thisValue > maxValue)
                    maxValue = thisValue;
                // The window is walked one point at a time, so xEnd itself is never sampled.
                x += (_sampleRate == 0.0) ? 1 : _sampleRate / 60;
            }

            return maxValue;
        }

        /// <summary>
        /// Given time in seconds, return signal value.
        /// </summary>
        /// <param name="xTime">double</param>
        /// <returns>Method result as a double</returns>
        public double SignalAtTime(double xTime)
        {
            if (double.IsNaN(xTime))
                return 0.0;

            // Dividing by _sampleRate / 60 turns the time into a point index. For example, with
            // xTime 120 and _sampleRate 30, the step is 0.5 and the index is 240.
            double dbl_indx = xTime / (_sampleRate / 60.0);
            // The cast truncates toward zero, so the index falls on the earlier sample.
            int indx = (int)dbl_indx;
            // Any index at or beyond _pointCount is clamped to the last point.
            if (indx < _pointCount )
                return _points[indx];
            else
                return _points[_pointCount - 1];
        }

        public int ImportCSV(string fileName)
        {

            return 0;
        }
    }
}
