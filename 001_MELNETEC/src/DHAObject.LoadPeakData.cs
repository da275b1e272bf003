/*
 * Reads a netCDF chromatogram held in _cdfRawData into the object's signal arrays and peak list.
 * LoadPointPeakAndTimeValues first takes the point count, the peak count and the sample name. It
 * then works out a seconds-per-point rate from the run length or the sampling interval, and a
 * scale factor from the detector units. With these it fills _points and _times and tracks the
 * signal range. Only after that does it build one PeakItem per peak, because each peak's height is
 * read back from the filled signal through SignalAtTime; peak times are stored in minutes and
 * _peakCount is reset to the number of peaks added.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using netCDF_AX;

namespace MELNETEC
{
    public partial class DHAObject:IDHAObject,IDisposable
    {
        /// <summary>
        /// Reads from _cdfRawData, which must be set before the call, and replaces _pointCount,
        /// _peakCount, _sampleName, both sample rates, _points, _times, the raw range and the
        /// contents of _peaks. A missing dimension leaves its count at 0, which gives empty arrays
        /// and no peaks.
        /// </summary>
        private void LoadPointPeakAndTimeValues()
        {
            netCDF_AX.CDF_AttribRec att = null;
            netCDF_AX.CDF_DimRec dim = null;
            // Slot 1 is reused for each single-variable lookup below; slots 1 to 16 then hold the
            // per-peak variables looked up by name.
            netCDF_AX.CDF_VarRec[] varm = new netCDF_AX.CDF_VarRec[17] { null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null };
            Double lIActualSampIntTime = 0;
            Double dblActualSampIntTime = 0;
            Double sampleRate = 0;
            Double dRetTimeMult = 0;
            string sRTUnits = string.Empty;
            string detUnits = string.Empty;
            string peakRTUnits = string.Empty;
            // Stays 1 unless the detector units match one of the names checked below.
            Int32 areaConvFact = 1;
            int addPT = 0;
            dim = null;
            _pointCount = 0;
            dim = _cdfRawData.Get_DimByName("point_number", (int)Constants.nc_global);
            if (dim != null)
                _pointCount = dim.Len;
            dim = null;
            _peakCount = 0;
            dim = _cdfRawData.Get_DimByName("peak_number", (int)Constants.nc_global);
            if (dim != null)
                _peakCount = dim.Len;
            // get the sample name
            this._sampleName = string.Empty;
            att = null;
            att = _cdfRawData.Get_AttByName("sample_name", Constants.nc_global.ToString());
            // Only a string first value is taken; otherwise the name stays empty.
            if (att != null && att.Value[0] != null && att.Value[0] is string)
                this._sampleName = att.Value[0];

            // sample_id is tried only when sample_name is absent altogether, not when it exists
            // with a non-string value.
            if (att == null)
            {
                att = _cdfRawData.Get_AttByName("sample_id", Constants.nc_global.ToString());
                if (att != null && att.Value[0] != null && att.Value[0] is string)
                    this._sampleName = att.Value[0];
            }

            att = null;
            // Unlike the sample name, the retention_unit spelling is also tried when
            // retention_units exists but is not a string. The result decides below whether times
            // are in minutes or seconds.
            att = _cdfRawData.Get_AttByName("retention_units", Constants.nc_global.ToString());
            if (att != null && att.Value[0] != null && att.Value[0] is string)
                sRTUnits = att.Value[0];
            else
            {
                att = _cdfRawData.Get_AttByName("retention_unit", Constants.nc_global.ToString());
                if (att != null && att.Value[0] != null && att.Value[0] is string)
                    sRTUnits = att.Value[0];
            }

            varm[1] = _cdfRawData.Get_VarByName("actual_delay_time");
            if (varm[1] != null && varm[1].Values[0] != null && varm[1].Values[0] is double)
                dRetTimeMult = (double)varm[1].Values[0];

            varm[1] = _cdfRawData.Get_VarByName("actual_run_time_length");
            if (varm[1] != null && varm[1].Values[0] != null && varm[1].Values[0] is double)
            {
                dblActualSampIntTime = (double)varm[1].Values[0];
            }

            varm[1] = _cdfRawData.Get_VarByName("actual_sampling_interval");
            if (varm[1] != null && varm[1].Values[0] != null && varm[1].Values[0] is double)
            {
                lIActualSampIntTime = (double)varm[1].Values[0];
            }

            // sampleRate ends as seconds per point. With no positive run length the sampling
            // interval is used as is; otherwise the run length, turned into seconds when given in
            // minutes, is divided by the point count, so a 10 minute run of 6000 points gives 600
            // / 6000 = 0.1.
            if (dblActualSampIntTime <= 0) sampleRate = lIActualSampIntTime;
            // The 100d factors cancel, so this is run length * 60 / point count.
            if (dblActualSampIntTime > 0 && sRTUnits.ToUpper().Contains("MINUTES"))
                sampleRate = (100d / ((double)this._pointCount / (dblActualSampIntTime * 60d))) / 100d;
            if (dblActualSampIntTime > 0 && !sRTUnits.ToUpper().Contains("MINUTES"))
                sampleRate = (100d / ((double)this._pointCount / dblActualSampIntTime)) / 100d;

            // _IsampleRate keeps the file's sampling interval even when sampleRate was derived
            // from the run length.
            this._IsampleRate = lIActualSampIntTime;
            this._sampleRate = sampleRate;

            att = null;

            att = _cdfRawData.Get_AttByName("detector_units", Constants.nc_global.ToString());
            if (att != null && att.Value[0] != null && att.Value[0] is string)
                detUnits = att.Value[0];
            else
            {
                att = _cdfRawData.Get_AttByName("detector_unit", Constants.nc_global.ToString());
                if (att != null && att.Value[0] != null && att.Value[0] is string)
                    detUnits = att.Value[0];
            }

            // Comparisons are case-insensitive through ToUpper; volts are multiplied by 1,000,000
            // and millivolts by 1000, so both end in microvolts, while the picoamp names get a
            // factor of 10.
            if (detUnits.ToUpper() == "PA" || detUnits.ToUpper() == "PICOAMPS" || detUnits.ToUpper() == "PICO")
                areaConvFact = 10;

            if (detUnits.ToUpper() == "VOLTS" || detUnits.ToUpper() == "VOLT" || detUnits.ToUpper() == "V")
                areaConvFact = 1000000;

            if (detUnits.ToUpper() == "MV" || detUnits.ToUpper() == "MVOLTS" || detUnits.ToUpper() == "MILLIVOLT")
                areaConvFact = 1000;

            varm[1] = _cdfRawData.Get_VarByName("ordinate_values");
            _points = new Double[_pointCount];
            _times = new Double[_pointCount];
            // Because of these starting values _rawMin is never above 200000 and _rawMax never
            // below 0, whatever the signal holds.
            _rawMin = 200000;
            _rawMax = 0;
            Double iMinPS = Double.NaN;
            for (int i = 0; i < this._pointCount; i++)
            {
                
                // Converts the index to minutes: with 0.1 seconds per point, point 300 gives 300 *
                // 0.1 / 60 = 0.5.
                iMinPS = i * ((sampleRate) / 60); // get minutes per second - Mintes Per Second - mps
                _times[i] = GetFormattedRetentionTime(iMinPS);
                // Each raw ordinate is scaled by the detector factor, so the range tracked below
                // is in the scaled units.
                _points[i] = varm[1].Values[i] * areaConvFact;
                if (_points[i] < _rawMin) _rawMin = Convert.ToDouble(_points[i]);
                if (_points[i] > _rawMax) _rawMax = Convert.ToDouble(_points[i]);
            }

            // The old peaks are dropped even when the file has none, so peaks from an earlier load
            // do not remain.
            ClearCollection(_peaks);

            if (_peakCount > 0)
            {
                varm[1] = _cdfRawData.Get_VarByName("peak_name");
                varm[2] = _cdfRawData.Get_VarByName("peak_area");
                varm[3] = _cdfRawData.Get_VarByName("peak_height");
                varm[4] = _cdfRawData.Get_VarByName("peak_end_time");
                varm[5] = _cdfRawData.Get_VarByName("peak_start_time");
                varm[6] = _cdfRawData.Get_VarByName("peak_retention_time");
                varm[7] = _cdfRawData.Get_VarByName("peak_width");
                varm[8] = _cdfRawData.Get_VarByName("peak_amount");
                varm[9] = _cdfRawData.Get_VarByName("peak_area_percent");
                varm[10] = _cdfRawData.Get_VarByName("peak_height_percent");
                varm[11] = _cdfRawData.Get_VarByName("peak_asymmetry");
                varm[12] = _cdfRawData.Get_VarByName("peak_efficiency");
                varm[13] = _cdfRawData.Get_VarByName("mass_on_column");
                varm[14] = _cdfRawData.Get_VarByName("nlock");
                varm[15] = _cdfRawData.Get_VarByName("baseline_start_value");
                varm[16] = _cdfRawData.Get_VarByName("baseline_stop_value");
                // Without peak_retention_time no peak is built and _peakCount ends at 0.
                if (varm[6] != null)
                {
                for (int i = 0; i < this._peakCount; i++)
                {
                    IPeakItem item = new PeakItem();
                    // These defaults stand for any variable that is missing or not a double;
                    // width, amount, volume and mass on column default to 1 rather than 0.
                    item.Name = string.Empty;
                    item.Time = 0;
                    item.Volume =1;
                    item.Area = 0;
                    item.Height = 0;
                    item.Base = 0;
                    item.PeakStart = 0;
                    item.PeakEnd = 0;
                    item.Width = 1;
                    item.Amount = 1;
                    item.AreaPercent = 0;
                    item.HeightPercent = 0;
                    item.Asymmetry = 0;
                    item.Efficiency = 0;
                    item.Mass_On_Column = 1;
                    item.Window = 0.03;
                    item.NLock = false;
                    if (varm[1] != null && varm[1].Values[i] != null)
                    {
                        string rawName = varm[1].Values[i].ToString();
                        item.Name = GetTrimmedString(rawName, "\0");
                    }
                    if (varm[2] != null && varm[2].Values[i] != null && varm[2].Values[i] is double)
                        item.Area = (double)varm[2].Values[i];
                    if (varm[6] != null && varm[6].Values[i] != null && varm[6].Values[i] is double)
                    {
                        // Any unit text without MINUTES is taken as seconds and divided by 60, so
                        // 90 seconds becomes 1.5; the end and start times below follow the same
                        // rule.
                        if (!sRTUnits.ToUpper().Contains("MINUTES"))
                            item.Time = (double)(varm[6].Values[i] / 60);
                        else
                            item.Time = (double)varm[6].Values[i];
                    }

                    if (varm[4] != null && varm[4].Values[i] != null && varm[4].Values[i] is double)
                    {
                        if (!sRTUnits.ToUpper().Contains("MINUTES"))
                            item.PeakEnd = (double)(varm[4].Values[i] / 60);
                        else
                            item.PeakEnd = (double)varm[4].Values[i];
                    }

                    if (varm[5] != null && varm[5].Values[i] != null && varm[5].Values[i] is double)
                    {
                        if (!sRTUnits.ToUpper().Contains("MINUTES"))
                            item.PeakStart = (double)(varm[5].Values[i] / 60);
                        else
                            item.PeakStart = (double)varm[5].Values[i];
                    }
                    // Base becomes the lower of the two baseline values, scaled like the signal:
                    // start 5 and stop 3 give 3 * areaConvFact. If either value is missing it
                    // stays NaN, both comparisons are false and Base stays 0.
                    if (varm[15] != null)
                    {
                        double rawBaseStart = double.NaN;
                        double rawBaseStop = double.NaN;
                        if (varm[15].Values[i] != null && varm[15].Values[i] is double)
                            rawBaseStart = (double)varm[15].Values[i];

                        if (varm[16] != null && varm[16].Values[i] != null && varm[16].Values[i] is double)
                            rawBaseStop = (double)varm[16].Values[i];

                        if (rawBaseStart != double.NaN & rawBaseStop != double.NaN & rawBaseStart >= rawBaseStop)
                            item.Base = rawBaseStop * areaConvFact;
                        if (rawBaseStart != double.NaN & rawBaseStop != double.NaN & rawBaseStart < rawBaseStop)
                            item.Base = rawBaseStart * areaConvFact;
                    }

                    // The file's height only has to be present; the stored height is the signal at
                    // the peak's retention time, which is why Time is set first and the point
                    // arrays are filled before this loop.
                    if (varm[3] != null && varm[3].Values[i] != null && varm[3].Values[i] is double)
                    {
                        item.Height = this.SignalAtTime(item.Time);
                    }

                    if (varm[7] != null && varm[7].Values[i] != null && varm[7].Values[i] is double)
                    {
                        item.Width = (double)varm[7].Values[i];
                    }


                    if (varm[9] != null && varm[9].Values[i] != null && varm[9].Values[i] is double)
                    {
                        item.AreaPercent = (double)varm[9].Values[i];
                    }



                    if (varm[10] != null && varm[10].Values[i] != null && varm[10].Values[i] is double)
                    {
                        item.HeightPercent = (double)varm[10].Values[i];
                    }

                    if (varm[12] != null && varm[12].Values[i] != null && varm[12].Values[i] is double)
                    {
                        item.Efficiency = (double)varm[12].Values[i];
                    }

                    if (varm[13] != null && varm[13].Values[i] != null && varm[13].Values[i] is double)
                    {
                        item.Mass_On_Column = (double)varm[13].Values[i];
                    }


                    // Only a value equal to 1 locks the peak; anything else leaves NLock false.
                    if (varm[14] != null && varm[14].Values[i] != null)
                    {
                        if (varm[14].Values[i] == 1) item.NLock = true;
                    }

                    // Every peak is kept: one with zero or negative area is written to the console
                    // by name and given _defaultSmallPeakArea instead.
                    if (item.Area > 0)
                    {
                        this._peaks.Add(item);
                        addPT++;
                    }
                    else
                    {
                        Console.WriteLine(item.Name);
                        item.Area = _defaultSmallPeakArea;
                        this._peaks.Add(item);
                        addPT++;
                    }
                    item = null;
                }

                }
            }

            // addPT counts every peak added, so this equals the file's peak count when retention
            // times exist and 0 otherwise.
            this._peakCount = addPT;
        }
    }
}
