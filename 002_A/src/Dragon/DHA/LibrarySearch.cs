using System.Collections.Generic;
using A;

namespace Dragon.DHA
{
    /// <summary>
    /// The library search of the analysis is the formula batch WN: constructing it runs the search,
    /// and the results stay in the shared WN.FormulaResults (CD.ProcessAllData runs it the same way).
    /// </summary>
    public sealed class LibrarySearch
    {
        /// <summary>
        /// ComponentVariety is the only category, as VD.BI.Ca is the only category of WN.
        /// </summary>
        public LibrarySearch(Enumerators.CategoryEnum category)
        {
            new WN(global::VD.BI.Ca);
        }

        public static List<XN> FormulaResults
        {
            get => WN.FormulaResults;
        }
    }
}
