using System;
using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The reference 2 data under the short names its callers use, the counterpart of NZ for
    /// reference 1. Members that DragonAPI.XZ already provides hand on to it; the others have no
    /// counterpart in this source and throw NotSupportedException.
    /// </summary>
    public static class XZ
    {
        public static MELNETEC.DHAObject L()
        {
            return global::DragonAPI.XZ.GetDHAObject();
        }

        /// <summary>
        /// The file name of the reference 2 chromatogram.
        /// </summary>
        public static string O()
        {
            return global::DragonAPI.XZ.GetFileName();
        }

        public static List<UU> P()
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
            throw NotInSource(nameof(B));
        }

        public static List<UU> TZ()
        {
            throw NotInSource(nameof(TZ));
        }

        public static List<UU> S()
        {
            throw NotInSource(nameof(S));
        }

        public static List<UU> LZ()
        {
            throw NotInSource(nameof(LZ));
        }

        public static List<AH> J()
        {
            throw NotInSource(nameof(J));
        }

        public static List<AH> G()
        {
            throw NotInSource(nameof(G));
        }

        /// <summary>
        /// Loads reference 2 from a file.
        /// </summary>
        public static void V(string fileName)
        {
            throw NotInSource(nameof(V));
        }

        /// <summary>
        /// The number of entries the last load gave.
        /// </summary>
        public static int I()
        {
            throw NotInSource(nameof(I));
        }

        public static void E()
        {
            throw NotInSource(nameof(E));
        }

        public static void T()
        {
            throw NotInSource(nameof(T));
        }

        /// <summary>
        /// Clears reference 2.
        /// </summary>
        public static void Z()
        {
            throw NotInSource(nameof(Z));
        }

        /// <summary>
        /// The reference 2 peak of the named component, or null.
        /// </summary>
        public static UU EZ(string componentName)
        {
            throw NotInSource(nameof(EZ));
        }

        /// <summary>
        /// The retention time of the named component in reference 2, or NaN.
        /// </summary>
        public static double U(string componentName)
        {
            throw NotInSource(nameof(U));
        }

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("The reference 2 member XZ." + name + " is not in this source.");
        }
    }
}
