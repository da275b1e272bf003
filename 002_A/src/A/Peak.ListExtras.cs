using System;
using System.Collections.Generic;
using System.Linq;

namespace A
{
    /// <summary>
    /// Peak-list members the callers use on Peak that Peak.cs does not hold: the sample twin of OT,
    /// the finders and Reference 2 steps that DragonAPI calls by descriptive names, and the rules
    /// the callers use under short names.
    /// </summary>
    public sealed partial class Peak
    {
        /// <summary>
        /// The sample counterpart of OT: pushes every peak of the sample into its instrument data
        /// object before the file is saved, with the same library fallbacks as OT.
        /// </summary>
        public static void EL(NU _pli)
        {
            AddPeaksToDHAObject(_pli.get_F(), _pli.get_DHAObj());
        }

        /// <summary>
        /// The peak whose own window holds the retention time (the same search as YZ).
        /// </summary>
        public static Peak QZ(List<Peak> _list, double _retTime)
        {
            return YZ(_list, _retTime);
        }

        public static int FindByName(List<Peak> peaks, string name)
        {
            return PZ(peaks, name);
        }

        public static int FindByGroup(List<Peak> peaks, string group)
        {
            return MZ(peaks, group);
        }

        /// <summary>
        /// The peak closest in retention time, with no window test; null for no peaks.
        /// </summary>
        public static Peak GetNearest(List<Peak> peaks, double time)
        {
            if (peaks == null || peaks.Count == 0) return null;
            return peaks.OrderBy(p => Math.Abs(p.RetentionTime - time)).First();
        }

        /// <summary>
        /// The largest-area peak that elutes before the given peak; null when there is none.
        /// </summary>
        public static Peak EarlierWithMaxArea(List<Peak> peaks, Peak peak)
        {
            if (peaks == null || peak == null) return null;
            return peaks.Where(p => p.RetentionTime < peak.RetentionTime).OrderByDescending(p => p.Area).FirstOrDefault();
        }

        /// <summary>
        /// The largest-area peak that elutes after the given peak; null when there is none.
        /// </summary>
        public static Peak LaterWithMaxArea(List<Peak> peaks, Peak peak)
        {
            if (peaks == null || peak == null) return null;
            return peaks.Where(p => p.RetentionTime > peak.RetentionTime).OrderByDescending(p => p.Area).FirstOrDefault();
        }

        /// <summary>
        /// Merges the given peaks (the paraffins UE.A and UE.S hand on) into the peak list: the
        /// peak whose window holds each one's retention time (YZ) takes its name and group as a
        /// user assignment, with the group-aware component (FL).
        /// </summary>
        public static void IT(List<Peak> _list, List<Peak> _peaks)
        {
            foreach (Peak peak in _peaks)
            {
                Peak found = YZ(_list, peak.RetentionTime);
                if (found != null)
                    FL(ref found, peak.Name, peak.Group, true, true);
            }
        }

        /// <summary>
        /// Assigns the identities of the reference peaks (Reference 1's list) to the peaks, as NT
        /// does; with _overwrite the user-assigned peaks are assigned again too.
        /// </summary>
        public static void KT(List<Peak> _list, List<Peak> _libResults, bool _overwrite)
        {
            if (_overwrite)
                foreach (Peak peak in _list)
                    peak.IsUserAssigned = false;
            NT(_list, _libResults);
        }

        /// <summary>
        /// The first peak list of a store (TI.I the sample, F Reference 1, J Reference 2), read from
        /// the peaks of its data object: the reverse of AddPeaksToDHAObject. A peak saved with no
        /// name is unidentified (IL); a named one takes its component, the master library filling
        /// what the file leaves unset (RL); a library that cannot be read is reported by PU.B.
        /// </summary>
        public static List<Peak> IZ(VD.TI _CT, ref string _errors)
        {
            MELNETEC.DHAObject dhaObject = null;
            if (_CT == VD.TI.I)
                dhaObject = global::A.UE.LB();
            if (_CT == VD.TI.F)
                dhaObject = NZ.Z();
            if (_CT == VD.TI.J)
                dhaObject = global::A.XZ.L();
            if (dhaObject == null || dhaObject.Peaks == null)
                return null;
            string message = string.Empty;
            bool failed = false;
            List<PU.OU> library = PU.B(ApplicationPaths.MasterComponentLibraryPath, ref message, ref failed);
            VD.WB method = ID.HE();
            List<Peak> list = new List<Peak>();
            for (int i = 1; i <= dhaObject.Peaks.Get_Count(); i++)
            {
                MELNETEC.PeakItem peak = dhaObject.Peaks.Get_Item(i);
                Peak item = new Peak();
                if (peak.Name == null)
                    IL(ref item, peak);
                else
                    RL(ref item, peak, library, method);
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// The last peak of the list whose group has a fixed reference index (ComponentInfo.AZ): EZ's
        /// backward scan over the given list; null when there is none.
        /// </summary>
        public static Peak M(List<Peak> _list)
        {
            for (int i = _list.Count - 1; i >= 0; i--)
                if (_list[i].Group != null && ComponentInfo.AZ(_list[i].Group))
                    return _list[i];
            return null;
        }

        /// <summary>
        /// The Reference 2 steps DragonAPI.XZ.OpenSamplex runs, as UE.Z (R, D, G) and NZ.V (MT, VL,
        /// LL, BL) run them for the sample and Reference 1. DragonAPI's kind (Info) names the
        /// Reference 2 store, TI.J here. FinalPeakVals reads the store's peaks from its file (IZ);
        /// GetFinalPeaks is that list, which ProcessPeakVals gives its windows (TZ); PeakPairFinalize
        /// builds the paraffin marker table from the windowed peaks (A); RecalculateMR computes
        /// each peak's retention index between the bracketing markers (TL).
        /// </summary>
        public static List<Peak> GetFinalPeaks(VD.TI _CT) { return new CU().mBarcodeAcqPeakList; }
        public static List<Peak> FinalPeakVals(VD.TI _CT, ref string result) { return IZ(VD.TI.J, ref result); }
        public static List<Peak> ProcessPeakVals(VD.TI _CT) { return TZ(VD.TI.J); }
        public static List<Peak> PeakPairFinalize(VD.TI _CT) { return A(VD.TI.J); }
        public static void RecalculateMR(List<Peak> peaks, List<Peak> peakPairs) { TL(peaks, peakPairs); }
    }
}
