/*
 * Declares integer-backed enumerations nested in the partial form class XT, each member given an
 * explicit value starting at zero.
 */
using System.Windows.Forms;

namespace A
{
    public sealed partial class XT : System.Windows.Forms.Form
    {
        /// <summary>
        /// ET is private to XT and its values have a gap: after I = 6 come R = 13 and D = 14, so
        /// casting 7 through 12 to ET gives an unnamed value rather than an error.
        /// </summary>
        private enum ET : int
        {
            V = 0,
            Z = 1,
            E = 2,
            T = 3,
            L = 4,
            B = 5,
            I = 6,
            R = 13,
            D = 14
        }

        /// <summary>
        /// IT repeats ET's names through I = 6 but puts R at 7, so an integer cast of ET.R (13) to
        /// IT yields an unnamed value.
        /// </summary>
        public enum IT : int
        {
            V = 0,
            Z = 1,
            E = 2,
            T = 3,
            L = 4,
            B = 5,
            I = 6,
            R = 7
        }

        /// <summary>
        /// KT, UT, NT and CT all hold V, Z, E valued 0 to 2, yet are distinct types that need an
        /// explicit cast to convert between them.
        /// </summary>
        public enum KT : int
        {
            V = 0,
            Z = 1,
            E = 2
        }

        public enum UT : int
        {
            V = 0,
            Z = 1,
            E = 2
        }

        /// <summary>
        /// TT has sixteen members numbered 0 through 15 without gaps.
        /// </summary>
        public enum TT : int
        {
            V = 0,
            Z = 1,
            E = 2,
            T = 3,
            L = 4,
            B = 5,
            I = 6,
            R = 7,
            D = 8,
            K = 9,
            Y = 10,
            F = 11,
            H = 12,
            U = 13,
            N = 14,
            C = 15
        }

        public enum NT : int
        {
            V = 0,
            Z = 1,
            E = 2
        }

        public enum CT : int
        {
            V = 0,
            Z = 1,
            E = 2
        }

        public enum DT : int
        {
            V = 0,
            Z = 1,
            E = 2,
            T = 3,
            L = 4,
            B = 5,
            I = 6,
            R = 7,
            D = 8,
            K = 9,
            Y = 10
        }

        public enum YT : int
        {
            V = 0,
            Z = 1,
            E = 2,
            T = 3,
            L = 4,
            B = 5,
            I = 6,
            R = 7
        }

        public enum LT : int
        {
            V = 0,
            Z = 1,
            E = 2,
            T = 3
        }

        public enum BT : int
        {
            V = 0,
            Z = 1,
            E = 2,
            T = 3,
            L = 4,
            B = 5,
            I = 6,
            R = 7
        }

        public enum FT : int
        {
            V = 0,
            Z = 1,
            E = 2,
            T = 3,
            L = 4
        }

        public enum HT : int
        {
            V = 0,
            Z = 1,
            E = 2,
            T = 3,
            L = 4,
            B = 5,
            I = 6,
            R = 7,
            D = 8,
            K = 9
        }

        /// <summary>
        /// Casting an integer to DashboardTabs picks the member with that value, so 2 gives
        /// pgeResultsByCarbonNumber.
        /// </summary>
        public enum DashboardTabs : int
        {
            pgeReferenceComponents = 0,
            pgePIANO = 1,
            pgeResultsByCarbonNumber = 2,
            pgePhysicalProperties = 3,
            pgeBPDistribution = 4
        }
    }
}
