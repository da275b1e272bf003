using System;
using A;

namespace Dragon.DHA
{
    /// <summary>
    /// Writes the analysis outputs through XL, the main window's report writer. XL picks the kind
    /// of output from a VD.ZI value; which VD.ZI value each OutputFileEnum stands for is held only
    /// in the hidden value table, so those two writers cannot choose it here.
    /// </summary>
    public static class ResultsWriter
    {
        public static void Write(Enumerators.OutputFileEnum fileType, string fileName)
        {
            throw new NotSupportedException("The report kind (VD.ZI) for " + fileType + " is in the hidden value table, which is not in this source.");
        }

        public static void WriteReport(Enumerators.OutputFileEnum reportType, string fileName)
        {
            throw new NotSupportedException("The report kind (VD.ZI) for " + reportType + " is in the hidden value table, which is not in this source.");
        }

        public static void WriteDatabase()
        {
            XL.G();
        }
    }
}
