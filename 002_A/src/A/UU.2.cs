using System;
using System.Collections.Generic;
using System.Linq;

namespace A
{
    /// <summary>
    /// Peak-list members the callers use on UU that UU.cs does not hold: the sample twin of OT,
    /// the finders that DragonAPI calls by descriptive names, and the steps whose rules are not
    /// in this source.
    /// </summary>
    public sealed partial class UU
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
        public static UU QZ(List<UU> _list, double _retTime)
        {
            return YZ(_list, _retTime);
        }

        public static int FindByName(List<UU> peaks, string name)
        {
            return PZ(peaks, name);
        }

        public static int FindByGroup(List<UU> peaks, string group)
        {
            return MZ(peaks, group);
        }

        /// <summary>
        /// The peak closest in retention time, with no window test; null for no peaks.
        /// </summary>
        public static UU GetNearest(List<UU> peaks, double time)
        {
            if (peaks == null || peaks.Count == 0) return null;
            return peaks.OrderBy(p => Math.Abs(p.RetentionTime - time)).First();
        }

        /// <summary>
        /// The largest-area peak that elutes before the given peak; null when there is none.
        /// </summary>
        public static UU EarlierWithMaxArea(List<UU> peaks, UU peak)
        {
            if (peaks == null || peak == null) return null;
            return peaks.Where(p => p.RetentionTime < peak.RetentionTime).OrderByDescending(p => p.Area).FirstOrDefault();
        }

        /// <summary>
        /// The largest-area peak that elutes after the given peak; null when there is none.
        /// </summary>
        public static UU LaterWithMaxArea(List<UU> peaks, UU peak)
        {
            if (peaks == null || peak == null) return null;
            return peaks.Where(p => p.RetentionTime > peak.RetentionTime).OrderByDescending(p => p.Area).FirstOrDefault();
        }

        // The rules of the steps below are not in this source.
        public static void IT(List<UU> _list, List<UU> _peaks) { throw NotInSource("IT"); }
        public static void KT(List<UU> _list, List<UU> _libResults, bool _overwrite) { throw NotInSource("KT"); }
        public static List<UU> IZ(VD.TI _CT, ref string _errors) { throw NotInSource("IZ"); }
        public static UU M(List<UU> _list) { throw NotInSource("M"); }
        public static List<UU> GetFinalPeaks(VD.TI _CT) { throw NotInSource("GetFinalPeaks"); }
        public static List<UU> FinalPeakVals(VD.TI _CT, ref string result) { throw NotInSource("FinalPeakVals"); }
        public static List<UU> ProcessPeakVals(VD.TI _CT) { throw NotInSource("ProcessPeakVals"); }
        public static List<UU> PeakPairFinalize(VD.TI _CT) { throw NotInSource("PeakPairFinalize"); }
        public static void RecalculateMR(List<UU> peaks, List<UU> peakPairs) { throw NotInSource("RecalculateMR"); }

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("The rule of UU." + name + " is not in this source.");
        }
    }
}
