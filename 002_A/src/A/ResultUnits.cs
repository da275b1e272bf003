/*
 * Converts result-unit codes 0 through 5 to and from display strings and VD.LI values. The
 * read-only properties return the fixed codes, and the static methods do the conversions.
 * ToDisplayText and FromDisplayText undo each other for those six codes and six strings, so a code
 * keeps its value after a round trip through its text.
 */
namespace A
{
    public sealed class ResultUnits
    {
        /// <summary>
        /// The six fields are set once and never changed, so every instance returns the same codes,
        /// and these match the numbers the static methods test.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly int weightPercent = 0;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly int volumePercent = 1;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly int molePercent = 2;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly int area = 3;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly int formula = 4;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly int value = 5;

        public ResultUnits()
        {
        }

        public int WeightPercent
        {
            get
            {
                return weightPercent;
            }
        }

        public int VolumePercent
        {
            get
            {
                return volumePercent;
            }
        }

        public int MolePercent
        {
            get
            {
                return molePercent;
            }
        }

        public int Area
        {
            get
            {
                return area;
            }
        }

        public int Formula
        {
            get
            {
                return formula;
            }
        }

        public int Value
        {
            get
            {
                return value;
            }
        }

        /// <summary>
        /// Any code outside 0 to 5, such as -1 or 6, gives "NA". FromDisplayText does not recognise
        /// "NA" and turns it into -1.
        /// </summary>
        public static string ToDisplayText(int unit)
        {
            if (unit == 0)
                return "Weight %";
            if (unit == 1)
                return "Vol. %";
            if (unit == 2)
                return "Mole %";
            if (unit == 3)
                return "Area";
            if (unit == 4)
                return "Formula";
            if (unit == 5)
                return "Value";
            return "NA";
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so "weight %" or null returns -1, as any unknown
        /// text does.
        /// </summary>
        public static int FromDisplayText(string text)
        {
            if (text == "Weight %")
                return 0;
            if (text == "Vol. %")
                return 1;
            if (text == "Mole %")
                return 2;
            if (text == "Area")
                return 3;
            if (text == "Formula")
                return 4;
            if (text == "Value")
                return 5;
            return -1;
        }
        
        /// <summary>
        /// Only the three percent codes, 0 to 2, get their own result here.
        /// </summary>
        public static VD.LI ToConcentrationType(int unit)
        {
            if (unit == 0)
            {
                return VD.LI.WeightPercent;
            }
            else if (unit == 1)
            {
                return VD.LI.VolumePercent;
            }
            else if (unit == 2)
            {
                return VD.LI.MolePercent;
            }
            // Codes 3, 4 and 5, and any other value, get MolePercent just as code 2 does, so the
            // result cannot tell code 2 apart from them.
            return VD.LI.MolePercent;
        }
    }
}
