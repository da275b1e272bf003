using System.Collections.Generic;
using A;

namespace Dragon.DHA
{
    /// <summary>
    /// The library search of the analysis is the formula batch WindowsFormulationPropertyTables: constructing it runs the search,
    /// and the results stay in the shared WindowsFormulationPropertyTables.FormulaResults (CD.ProcessAllData runs it the same way).
    /// </summary>
    public sealed class LibrarySearch
    {
        /// <summary>
        /// ComponentVariety is the only category, as VD.BI.Ca is the only category of WindowsFormulationPropertyTables.
        /// </summary>
        public LibrarySearch(Enumerators.CategoryEnum category)
        {
            new WindowsFormulationPropertyTables(global::VD.BI.Ca);
        }

        public static List<XN> FormulaResults
        {
            get => WindowsFormulationPropertyTables.FormulaResults;
        }
    }
}
