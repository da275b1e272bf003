using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The shared stores. PF holds the sample (viewed by PrimaryDhaData and NU), VH the second
    /// reference (SecondaryDhaData and CU), MF the reference (TertiaryDhaData and QU), and ZH the
    /// peak settings that TH views. Nothing is copied: every view reads and writes these fields.
    /// </summary>
    public static class EH
    {
        public static readonly Analysis PF = new Analysis();

        public static readonly Analysis VH = new Analysis();

        public static readonly Analysis MF = new Analysis();

        public static readonly Settings ZH = new Settings();

        /// <summary>
        /// One opened chromatogram: V the object, Z its file name, E the sample name, T the peak
        /// count, L the point count, B the points per second, I and R the times and points, D the
        /// peaks, K/Y/F the first, second and third peak lists, H the components, U the name of
        /// the file it was opened from. The other fields are used with VH only (DragonAPI.XZ).
        /// </summary>
        public sealed class Analysis
        {
            public MELNETEC.DHAObject V;
            public string Z;
            public string E;
            public int T;
            public int L;
            public double B;
            public object I;
            public object R;
            public netCDF_AX.Collection D;
            public List<Peak> K;
            public List<Peak> Y;
            public List<Peak> F;
            public List<ComponentInfo> H;
            public string U;

            public string AnalyteInfFileName;
            public string ServerSampleDir;
            public string LocalSampleDir;
            public int SampleRunCount;
            public int SequenceNumber;
            public double TimePerRun;
            public object Batch_Info;
            public object PointValues;
            public object PointInf;
            public List<Peak> mBarcodeAcqPeakList;
            public List<Peak> m_Peaks;
            public List<Peak> PeakPairM;
            public List<ComponentInfo> CalConstants;
        }

        /// <summary>
        /// The values TH exposes; TH(true) writes their defaults.
        /// </summary>
        public sealed class Settings
        {
            public VD.WB V;
            public double Z, E, T, L, B, I, R, D, K, Y, F, H, U, N, C, Q, O, X, W, G, J, A, S, P, M;
            public double VZ, ZZ, EZ, TZ, LZ;
            public List<Peak> BZ;
        }
    }
}
