/*
 * Loads a sample, rebuilds its peak lists, and answers queries about the loaded data through
 * static methods. OpenSamplex drives the load: it clears the EH.VH fields, loads the sample
 * through DZ, and derives a sample rate from the retention times. It then rebuilds the acquisition
 * peak list, the peak list and the peak-pair list before recalculating MR. Most other methods
 * create a new CU and read or assign one of its members, and XZ keeps no fields of its own. The
 * name and group lookups return -1 or null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using A;

namespace DragonAPI
{
    public sealed class XZ
    {
        public static void OpenSamplex(string sampleDirectoryName)
        {
            KB.Log(@"F:\DragonPaw\Projects_Data_Temp_Example\" + sampleDirectoryName, false);
            // Globals are cleared before any new CU or DZ is created, so nothing left over from
            // the previous sample is read during the load.
            ResetGlobals();

            var thePDHA = new CU();
            thePDHA.AnalyteInfFileName = sampleDirectoryName;
            DZ cdf = new DZ(thePDHA);
            cdf.LoadDHS(sampleDirectoryName);
            // The sample rate needs the retention times, so it can only be computed after LoadDHS
            // has run.
            thePDHA.SampleRate = GetSampleRateFromRetentionTimes();

            string result = String.Empty;
            // Errors from building the acquisition peak list are collected in result and shown
            // only after all three lists and MR are rebuilt, so a failure here does not stop the
            // later steps.
            TrackRefreshPeakList(ref result);
            RefreshPeakList();
            RefreshPeakPairList();
            // This runs last because it reads both the peak list and the peak-pair list built just
            // above. CalConstants, cleared by ResetGlobals, is not rebuilt here; that needs
            // RefreshCalConstants.
            RecalcMR();

            if (string.IsNullOrEmpty(result) == false)
                KB.MessageBox(result, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);
            KB.Log(@"D:\Projects_Data_Temp_Example\Sample_KnownUnknown_%5BFS%255DC18H37NO_Acrylamide_Mass_30_ppm_and_Iso_Dist_70%25_r1\", false);
        }

        public static void ResetGlobals()
        {
            // Reinitialize global arrays
            EH.VH.ServerSampleDir = null;
            EH.VH.LocalSampleDir = null;

            EH.VH.SampleRunCount = 0;
            // SequenceNumber is reset to 2, not 0, unlike the other counters.
            EH.VH.SequenceNumber = 2;
            EH.VH.TimePerRun = 0;
            EH.VH.Batch_Info = null;

            EH.VH.PointValues = null;
            EH.VH.PointInf = null;

            EH.VH.mBarcodeAcqPeakList = null;
            EH.VH.m_Peaks = null;
            EH.VH.PeakPairM = null;
            EH.VH.CalConstants = null;
        }

        /// <summary>
        /// This clears every reject flag. CheckPeakAreas only ever sets flags to true, so call this
        /// first to get a fresh pass.
        /// </summary>
        public static void ResetPeakPassFail()
        {
            var thePDHA = new CU();
            if (thePDHA.m_Peaks == null) return;
            if (thePDHA.m_Peaks.Count == 0) return;

            foreach (Peak p in thePDHA.m_Peaks)
                p.RejectPeak = false;
        }

        public static void CheckPeakAreas()
        {
            var thePDHA = new CU();
            if (thePDHA.m_Peaks == null) return;
            if (thePDHA.m_Peaks.Count == 0) return;

            // With Area_Reject at 500, a peak of area 500 is rejected and one of 500.1 is kept.
            // With the -1 default, only areas of -1 or less are rejected.
            double areaReject = AreaCountRejectLimit();
            foreach (Peak p in thePDHA.m_Peaks)
            {
                // Final infusion peaks are never rejected on area, however small they are.
                if (ComponentInfo.IsFinalInfusion(p.Group))
                    continue;
                if (p.Area <= areaReject)
                    p.RejectPeak = true;
            }
        }

        public static MELNETEC.DHAObject GetDHAObject() {
            var thePDHA = new CU();
            return thePDHA.DHAObj;
        }

        public static bool IsDHAProcessed() {
            // More than two points counts as processed, so 3 points gives true and 2 gives false.
            if (GetPointCount() > 2) return true;
            return false;
        }

        public static int GetPointCount() {
            var thePDHA = new CU();

            return thePDHA.PointCount;
        }

        public static object RetentionTimes_OBSOLETE()
        {
            var thePDHA = new CU();
            return thePDHA.RetentionTimes;
        }

        public static object RawPointValues_OBSOLETE()
        {
            var thePDHA = new CU();
            return thePDHA.RawPointValues;
        }

        public static List<double> GetRetentionTimes()
        {
            var thePDHA = new CU();
            dynamic retentionTimes = thePDHA.RetentionTimes;
            List<double> outputList = new List<double>();
            // Each element is converted to double at runtime through dynamic. An element that
            // cannot convert throws a RuntimeBinderException.
            foreach (var item in retentionTimes) {
                double doubleItem = item;
                outputList.Add(doubleItem);
            }

            return outputList;
        }

        public static List<double> GetRawPointValues()
        {
            var thePDHA = new CU();
            dynamic rawPointValues = thePDHA.RawPointValues;
            List<double> outputList = new List<double>();
            foreach (var item in rawPointValues) {
                double doubleItem = item;
                outputList.Add(doubleItem);
            }

            return outputList;
        }

        public static double AreaCountRejectLimit()
        {
            double DEFAULT = -1;

            var thePDHA = new CU();
            if (thePDHA == null)
                return DEFAULT;

            if (thePDHA.DHAObj == null)
                return DEFAULT;

            if (Double.IsNaN(thePDHA.DHAObj.Area_Reject))
                return DEFAULT;

            double val = thePDHA.DHAObj.Area_Reject;
            // -32768 and anything below it map to the -1 default. That includes the value returned
            // by OverrideAreaRejectValue.
            if (val <= -32768)
                return DEFAULT;

            return val;
        }

        public static double OverrideAreaRejectValue()
        {
            return -32768;
        }

        public static double GetSampleRateFromRetentionTimes()
        {
            List<double> RTs = GetRetentionTimes();
            if (RTs == null)
                return -1;

            if (RTs.Count == 0)
                return 0;

            // The last 8 values are dropped, and the time two places before the new end is used.
            // This needs at least 10 retention times, or the index goes negative.
            int numJunkPoints = 8;
            int numPoints = RTs.Count - numJunkPoints;

            double tempRT = RTs[numPoints - 2];

            // The time is multiplied by 60 before dividing. With 108 times, numPoints is 100 and
            // RTs[98] is read; if that is 5.0, r = 100 / 300 ≈ 0.333.
            double r = numPoints / (tempRT * 60);
            return r;
        }

        public static double RetentionTimeByName(string name)
        {
            var thePDHA = new CU();
            int i = Peak.FindByName(thePDHA.m_Peaks, name);

            // A negative index from FindByName means no match, which is reported as -1. A caller
            // cannot tell this apart from a real retention time of -1.
            if (i < 0)
                return -1;

            Peak uu = thePDHA.m_Peaks[i];
            return uu.RetentionTime;
        }

        public static double RetentionTimeByGroup(string group)
        {
            var thePDHA = new CU();
            int i = Peak.FindByGroup(thePDHA.m_Peaks, group);

            if (i < 0)
                return -1;

            Peak uu = thePDHA.m_Peaks[i];
            return uu.RetentionTime;
        }

        public static double GetLastValidMR()
        {
            var thePDHA = new CU();
            if (thePDHA.m_PeakPairM == null) return -1;
            if (thePDHA.m_PeakPairM.Count == 0) return -1;

            // The scan runs from the last pair backwards, skipping NaN times. With times [1.2,
            // 3.4, NaN] it returns 3.4; if all are NaN, it returns -1.
            int cnt = thePDHA.m_PeakPairM.Count - 1;
            while (cnt >= 0) {
                if (Double.IsNaN(thePDHA.m_PeakPairM[cnt].RetentionTime) == false)
                    return thePDHA.m_PeakPairM[cnt].RetentionTime;
                cnt -= 1;
            }
            return -1;
        }


        public static double GetCurrentTime(double retentionTime)
        {
            return -1;
        }

        public static double GetRetentionTime(double time)
        {
            return -1;
        }

        public static string GetAnalyteInfFileName()
        {
            var thePDHA = new CU();
            return thePDHA.AnalyteInfFileName;
        }

        public static string GetFileName()
        {
            var thePDHA = new CU();
            return thePDHA.Filename;
        }

        public static string GetMethodName()
        {
            var thePDHA = new CU();
            return thePDHA.SampleName;
        }

        public static List<ComponentInfo> GetCalConstants()
        {
            var thePDHA = new CU();
            return thePDHA.CalConstants;
        }

        public static List<ComponentInfo> GetFinalInfusions()
        {
            return ComponentInfo.GetCalConstants(VD.TI.FinalInfusion);
        }

        public static List<Peak> GetAnalytePeaksFromDHA() {
            List<Peak> analytes = new List<Peak>();
            // Copies name, group, time and window from each DHA peak into a new Peak. Area and the
            // reject flag are left at their defaults.
            var analyticalPeaks = GetDHAObject().Peaks;
            int analytesCount = analyticalPeaks.Get_Count();
            for (int i = 0; i < analytesCount; i++) {
                // The collection is indexed from 1, so loop index i maps to item i + 1.
                MELNETEC.PeakItem analyteItem = analyticalPeaks.Get_Item(i + 1);
                Peak analyte = new Peak();
                analyte.Name = analyteItem.Name;
                analyte.Group = analyteItem.Component.Group;
                analyte.RetentionTime = analyteItem.Time;
                analyte.Window = analyteItem.Window;
                analytes.Add(analyte);
            }
            return analytes;
        }

        public static List<Peak> GetAnalytePeaksOnLoad()
        {
            var thePDHA = new CU();
            return thePDHA.mBarcodeAcqPeakList;
        }

        public static List<Peak> GetPeaks()
        {
            var thePDHA = new CU();
            return thePDHA.m_Peaks;
        }

        public static Peak GetPeakEarlierThanRT(Peak peak)
        {
            var thePDHA = new CU();
            List<Peak> peaks = thePDHA.m_Peaks;
            return Peak.EarlierWithMaxArea(peaks, peak);
        }

        public static Peak GetPeakLaterThanRT(Peak peak)
        {
            var thePDHA = new CU();
            List<Peak> peaks = thePDHA.m_Peaks;
            return Peak.LaterWithMaxArea(peaks, peak);
        }

        public static Peak GetNearestPeak(double time)
        {
            var thePDHA = new CU();
            List<Peak> peaks = thePDHA.m_Peaks;
            return Peak.GetNearest(peaks, time);
        }

        public static Peak GetPeakByGroup(string group)
        {
            var thePDHA = new CU();
            int i = Peak.FindByGroup(thePDHA.m_Peaks, group);
            // Unlike RetentionTimeByGroup, a missing group gives null rather than -1.
            if (i < 0) return null;

            return thePDHA.m_Peaks[i];
        }

        public static List<Peak> GetPeakPairs()
        {
            var thePDHA = new CU();
            return thePDHA.m_PeakPairM;
        }

        public static List<Peak> GetAnalytePeaksOnFinish()
        {
            return Peak.GetFinalPeaks(VD.TI.Info);
        }
        
        public static void TrackRefreshPeakList(ref string result)
        {
            // The EH.VH field is cleared before the list is rebuilt through a new CU. The other
            // two refresh methods and RefreshCalConstants follow the same pattern.
            EH.VH.mBarcodeAcqPeakList = null;
            var thePDHA = new CU();
            thePDHA.mBarcodeAcqPeakList = Peak.FinalPeakVals(VD.TI.Info, ref result);
        }

        public static void RefreshPeakList()
        {
            EH.VH.m_Peaks = null;
            var thePDHA = new CU();
            thePDHA.m_Peaks = Peak.ProcessPeakVals(VD.TI.Info);
        }

        public static void RefreshPeakPairList()
        {
            EH.VH.PeakPairM = null;
            var thePDHA = new CU();
            thePDHA.m_PeakPairM = Peak.PeakPairFinalize(VD.TI.Info);
        }

        public static void RecalcMR()
        {
            var thePDHA = new CU();
            // Count is read on both lists without a null check, so both lists must be set first.
            // OpenSamplex does this by calling the refresh methods before this one. An empty list
            // in either case skips the recalculation.
            if (thePDHA.m_Peaks.Count == 0) return;
            if (thePDHA.m_PeakPairM.Count == 0) return;

            Peak.RecalculateMR(thePDHA.m_Peaks, thePDHA.m_PeakPairM);
        }

        public static void RefreshCalConstants()
        {
            EH.VH.CalConstants = null;
            var thePDHA = new CU();
            // OpenSamplex never calls this, so calibration constants are rebuilt only when a
            // caller invokes it directly.
            thePDHA.CalConstants = ComponentInfo.ProcessCalConstants(VD.TI.Info);
        }

    }
}
