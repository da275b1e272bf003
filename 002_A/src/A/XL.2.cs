using System;
using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The result-file writers XL.O and its callers use. XL.cs builds every line and table of
    /// those files, but how a file puts them together is not in this source.
    /// </summary>
    public sealed partial class XL
    {
        public static void Q(VD.ZI reportType, string fileName) { throw NotInSource("Q"); }

        public static void W(string fileName, List<string> options, string delimiter, bool rvpReport, bool distillationReport, bool ronMonReport) { throw NotInSource("W"); }

        public static void X(string fileName, List<string> options, string delimiter, bool rvpReport, bool distillationReport, bool ronMonReport) { throw NotInSource("X"); }

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("The layout XL." + name + " writes is not in this source.");
        }
    }
}
