using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The reference 2 data under the short names its callers use, the counterpart of NZ for
    /// reference 1. Each hands on to the DragonAPI.XZ member that stands at its place in that
    /// class's declaration order (the two _OBSOLETE members left out): V Z E T L B I R D, then O
    /// GetAnalyteInfFileName, G GetCalConstants, J GetFinalInfusions,
    /// S GetAnalytePeaksOnLoad, P GetPeaks, EZ GetPeakByGroup, TZ GetPeakPairs, LZ
    /// GetAnalytePeaksOnFinish, as NZ's counterparts (YT, FT, JT) for reference 1 also run. U
    /// (by that order RetentionTimeByGroup) stays by name, as NZ.DE for reference 1.
    /// </summary>
    public static class XZ
    {
        public static MELNETEC.DHAObject L()
        {
            return global::DragonAPI.XZ.GetDHAObject();
        }

        /// <summary>
        /// The analyte information file name of reference 2.
        /// </summary>
        public static string O()
        {
            return global::DragonAPI.XZ.GetAnalyteInfFileName();
        }

        public static List<Peak> P()
        {
            return global::DragonAPI.XZ.GetPeaks();
        }

        public static List<double> R()
        {
            return global::DragonAPI.XZ.GetRetentionTimes();
        }

        public static List<double> D()
        {
            return global::DragonAPI.XZ.GetRawPointValues();
        }

        public static bool B()
        {
            return global::DragonAPI.XZ.IsDHAProcessed();
        }

        public static List<Peak> TZ()
        {
            return global::DragonAPI.XZ.GetPeakPairs();
        }

        public static List<Peak> S()
        {
            return global::DragonAPI.XZ.GetAnalytePeaksOnLoad();
        }

        public static List<Peak> LZ()
        {
            return global::DragonAPI.XZ.GetAnalytePeaksOnFinish();
        }

        public static List<ComponentInfo> J()
        {
            return global::DragonAPI.XZ.GetFinalInfusions();
        }

        public static List<ComponentInfo> G()
        {
            return global::DragonAPI.XZ.GetCalConstants();
        }

        /// <summary>
        /// Loads reference 2 from a file.
        /// </summary>
        public static void V(string fileName)
        {
            global::DragonAPI.XZ.OpenSamplex(fileName);
        }

        /// <summary>
        /// The number of entries the last load gave.
        /// </summary>
        public static int I()
        {
            return global::DragonAPI.XZ.GetPointCount();
        }

        public static void E()
        {
            global::DragonAPI.XZ.ResetPeakPassFail();
        }

        public static void T()
        {
            global::DragonAPI.XZ.CheckPeakAreas();
        }

        /// <summary>
        /// Clears reference 2: the shared globals, then its own store, as NZ.PT does for
        /// reference 1, so that B and I no longer report it loaded.
        /// </summary>
        public static void Z()
        {
            global::DragonAPI.XZ.ResetGlobals();
            EH.VH.Z = null;
            EH.VH.E = null;
            EH.VH.L = 0;
            EH.VH.T = 0;
            EH.VH.B = 0.0;
            EH.VH.R = null;
            EH.VH.I = null;
            EH.VH.D = null;
            EH.VH.K = null;
            EH.VH.Y = null;
            EH.VH.F = null;
            EH.VH.H = null;
            EH.VH.U = null;
            EH.VH.V = null;
        }

        /// <summary>
        /// The reference 2 peak of the named component, or null.
        /// </summary>
        public static Peak EZ(string componentName)
        {
            return global::DragonAPI.XZ.GetPeakByGroup(componentName);
        }

        /// <summary>
        /// The retention time of the named component in reference 2, or -1.
        /// </summary>
        public static double U(string componentName)
        {
            return global::DragonAPI.XZ.RetentionTimeByName(componentName);
        }
    }
}
