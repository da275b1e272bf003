using System;
using System.Collections.Generic;
using DIIDHA;
using DragonIIDHA.Reporting;

namespace A
{
    /// <summary>
    /// A formula file as the formula editor uses it: its name, expression and variables, with the
    /// file reads, writes and the test calculation handed on to FormulaTools. The measure
    /// categories and the name format are not in this source and throw NotSupportedException.
    /// </summary>
    public sealed class TF
    {
        public TF()
        {
            this.Variables = new List<LF>();
        }

        /// <summary>
        /// Loads the formula file; a missing file leaves the name and expression empty.
        /// </summary>
        public TF(string path)
        {
            FormulaTools formula = new FormulaTools(path);
            this.FormulaName = formula.FormulaName;
            this.Expression = formula.Expression;
            this.Variables = formula.Variables ?? new List<LF>();
        }

        public string FormulaName { get; set; }

        public string Expression { get; set; }

        public List<LF> Variables { get; set; }

        /// <summary>
        /// Creates the formula file. saved is true only when every part was written.
        /// </summary>
        public void I(string path, string formulaName, int variableCount, string expression, List<LF> variables, ref bool saved)
        {
            new FormulaTools().CreateNewFormula(path, formulaName, variableCount, expression, variables, ref saved);
        }

        /// <summary>
        /// Replaces the expression and variables of an existing formula file. saved is true only
        /// when the file existed and every variable was written.
        /// </summary>
        public void B(string path, int variableCount, string expression, List<LF> variables, ref bool saved)
        {
            new FormulaTools().UpdateFormula(path, variableCount, expression, variables, ref saved);
        }

        /// <summary>
        /// Evaluates the expression with the variables against the component results. result gets
        /// the calculation report, or stays empty when the evaluation reports an error, which is
        /// then in error.
        /// </summary>
        public static void D(string expression, ref string result, ref string error, List<LF> variables, List<BC> components)
        {
            string outcome = string.Empty;
            string report = string.Empty;
            FormulaTools.PerformTestCalculation(expression, ref outcome, ref report, variables, components);
            error = outcome;
            result = string.IsNullOrEmpty(outcome) ? report : string.Empty;
        }

        public static string VZ(string name)
        {
            throw NotInSource(nameof(VZ));
        }

        public static bool EZ(string measure)
        {
            throw NotInSource(nameof(EZ));
        }

        public static bool TZ(string measure)
        {
            throw NotInSource(nameof(TZ));
        }

        public static bool IZ(string measure)
        {
            throw NotInSource(nameof(IZ));
        }

        public static bool YZ(string measure)
        {
            throw NotInSource(nameof(YZ));
        }

        public static bool LZ(string measure)
        {
            throw NotInSource(nameof(LZ));
        }

        public static bool CZ(string measure)
        {
            throw NotInSource(nameof(CZ));
        }

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("TF." + name + " is not in this source.");
        }
    }
}
