using System;
using System.Collections.Generic;
using DIIDHA;
using DragonIIDHA.Reporting;

namespace A
{
    /// <summary>
    /// A formula file as the formula editor uses it: its name, expression and variables, with the
    /// file reads, writes and the test calculation handed on to FormulaTools, and the measure
    /// kinds by FormulaTools' variable categories.
    /// </summary>
    public sealed class TF
    {
        public TF()
        {
            this.Variables = new List<Variable>();
        }

        /// <summary>
        /// Loads the formula file; a missing file leaves the name and expression empty.
        /// </summary>
        public TF(string path)
        {
            FormulaTools formula = new FormulaTools(path);
            this.FormulaName = formula.FormulaName;
            this.Expression = formula.Expression;
            this.Variables = formula.Variables ?? new List<Variable>();
        }

        public string FormulaName { get; set; }

        public string Expression { get; set; }

        public List<Variable> Variables { get; set; }

        /// <summary>
        /// Creates the formula file. saved is true only when every part was written.
        /// </summary>
        public void I(string path, string formulaName, int variableCount, string expression, List<Variable> variables, ref bool saved)
        {
            new FormulaTools().CreateNewFormula(path, formulaName, variableCount, expression, variables, ref saved);
        }

        /// <summary>
        /// Replaces the expression and variables of an existing formula file. saved is true only
        /// when the file existed and every variable was written.
        /// </summary>
        public void B(string path, int variableCount, string expression, List<Variable> variables, ref bool saved)
        {
            new FormulaTools().UpdateFormula(path, variableCount, expression, variables, ref saved);
        }

        /// <summary>
        /// Evaluates the expression with the variables against the component results. result gets
        /// the calculation report, or stays empty when the evaluation reports an error, which is
        /// then in error.
        /// </summary>
        public static void D(string expression, ref string result, ref string error, List<Variable> variables, List<BasicComponentResult> components)
        {
            string outcome = string.Empty;
            string report = string.Empty;
            FormulaTools.PerformTestCalculation(expression, ref outcome, ref report, variables, components);
            error = outcome;
            result = string.IsNullOrEmpty(outcome) ? report : string.Empty;
        }

        /// <summary>
        /// The formula name stored in the formula file of this file name (a path or a bare code);
        /// empty when there is no such file.
        /// </summary>
        public static string VZ(string name)
        {
            string path = FormulaTools.GetFormulaFilePath(System.IO.Path.GetFileNameWithoutExtension(name));
            if (Formula.FormulaExists(path) == false) return string.Empty;
            return new FormulaTools(path).FormulaName;
        }

        /// <summary>
        /// The measure kinds of the formula editor (VT.UpdateInputTypes), by the variable category
        /// FormulaTools works the measure out as. EZ: group and carbon-number group totals and
        /// dienes, which take a mass, volume or mole basis.
        /// </summary>
        public static bool EZ(string measure)
        {
            return FormulaTools.CheckIfVariableIsAGroupType(measure) || FormulaTools.CheckIfVariableIsACarbonNumberGroupType(measure)
                || FormulaTools.CheckIfVariableIsADiene(measure);
        }

        /// <summary>
        /// The vapour pressures.
        /// </summary>
        public static bool TZ(string measure)
        {
            return FormulaTools.CheckIfVariableIsAVaporPressure(measure);
        }

        /// <summary>
        /// The values worked out from mass percents alone: elemental composition, bromine and the
        /// inert gas and oxygenate sums.
        /// </summary>
        public static bool IZ(string measure)
        {
            return FormulaTools.CheckIfVariableIsAnElementalComposition(measure) || FormulaTools.CheckIfVariableIsABromine(measure)
                || FormulaTools.CheckIfVariableIsAnInertGasSum(measure) || FormulaTools.CheckIfVariableIsAnOxygenateSum(measure);
        }

        /// <summary>
        /// The octane numbers, measured and calculated, which blend by volume.
        /// </summary>
        public static bool YZ(string measure)
        {
            return FormulaTools.CheckIfVariableIsAnOctaneNumber(measure) || FormulaTools.CheckIfVariableIsACalculatedOctane(measure);
        }

        /// <summary>
        /// The distillation points, which have a mass and a volume basis only.
        /// </summary>
        public static bool LZ(string measure)
        {
            return FormulaTools.CheckIfVariableIsADistillation(measure);
        }

        /// <summary>
        /// A component of the current results, which has no Value basis.
        /// </summary>
        public static bool CZ(string measure)
        {
            return FormulaTools.CheckIfVariableIsACompoundChar(measure, S.ComponentResults);
        }
    }
}
