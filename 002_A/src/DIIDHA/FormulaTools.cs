/*
 * Loads, saves and evaluates formula definitions whose variables name quantities that are measured
 * in, or derived from, a list of component results. An instance is filled from a formula file by
 * LoadFormulaFromCode, while UpdateFormula and CreateNewFormula write a count, expression and
 * 1-based variable list back through DIIDHAFormula. AttemptToCalculateFormula and
 * PerformTestCalculation give each variable a number, either by recursing into a nested formula or
 * through AttemptToCalculateVariable. AttemptToCalculateVariable matches the variable's element
 * name against the results and the DataStorage name lists, then hands it to one Calculate method.
 * Evaluate then puts the values into the expression text and computes it with a JScript
 * ScriptControl. The Calculate methods report a miss as DIIDHAConstants.General.NullValue, and
 * that number flows into the expression like any other value.
 */
using Microsoft.CSharp.RuntimeBinder;

using MSScriptControl;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using A;
using DragonIIDHA;

// CarbonNumberandGroupType.F takes the basis that TC.G reads: V mass, Z volume, E mole.

namespace DIIDHA
{
    /// <summary>
    /// Instances hold one formula's definition. The static members do the calculation and need no
    /// instance, except that AttemptToCalculateFormula and GetFormulaExpression create one to read
    /// a formula file.
    /// </summary>
    public sealed class FormulaTools
    {
        #region Properties
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mFormulaName = String.Empty;
        /// <summary>
        /// Set from the formula file by LoadFormulaFromCode. UpdateFormula does not read it,
        /// because it takes all its values as arguments.
        /// </summary>
        public string FormulaName { get => mFormulaName; set => mFormulaName = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mExpression = String.Empty;
        public string Expression { get => mExpression; set => mExpression = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mNumVariables = 0;
        /// <summary>
        /// Read from the formula file, not counted from Variables. LoadFormulaFromCode uses it as
        /// the upper bound of the 1-based variable indices it reads, and AttemptToCalculateFormula
        /// refuses a formula whose count exceeds MaxVariablesInFormula.
        /// </summary>
        public int NumVariables { get => mNumVariables; set => mNumVariables = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<Variable> mVariables = null;
        /// <summary>
        /// Stays null when nothing was loaded or the loaded formula has zero variables. This is why
        /// AttemptToCalculateFormula iterates it through a fallback to an empty list.
        /// </summary>
        public List<Variable> Variables { get => mVariables; set => mVariables = value; }

        /// <summary>
        /// Holds the codes of nested formulas currently being evaluated on this thread. A
        /// ThreadStatic field initializer runs only for the first thread that touches the class, so
        /// the field has none and is created on first use. Each thread keeps its own set, so
        /// evaluations running on different threads never see each other's entries.
        /// </summary>
        [ThreadStatic]
        private static HashSet<string> mFormulasInProgress;
        #endregion

        #region Constructors
        /// <summary>
        /// Leaves every property at its default: empty name and expression, zero variables and a
        /// null Variables list.
        /// </summary>
        public FormulaTools() { }

        /// <summary>
        /// A null, empty or unknown code leaves the instance as the parameterless constructor does,
        /// so callers see an empty Expression instead of an exception. The code goes to
        /// FormulaExists and DIIDHAFormula as it is, which is why callers in this class pass the
        /// full path from GetFormulaFilePath.
        /// </summary>
        public FormulaTools(string formulaCode)
        {
            // * Check if a formula code was passed in
            if (String.IsNullOrEmpty(formulaCode)) { return; }

            // * Check if formula exists in repository
            if (Formula.FormulaExists(formulaCode) == false) { return; }

            // LoadFormulaFromCode repeats both checks above, so calling it directly on an existing
            // instance is guarded the same way.
            LoadFormulaFromCode(formulaCode);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reads the name, count and expression, then the variables at indices 1 through
        /// NumVariables, each with its name, value type and element. Nothing changes when the
        /// formula does not exist. With zero variables the method returns before Variables is
        /// touched, so a list from an earlier load on the same instance remains.
        /// </summary>
        public void LoadFormulaFromCode(string formulaCode)
        {
            if (String.IsNullOrEmpty(formulaCode)) { return; }

            if (Formula.FormulaExists(formulaCode) == false) { return; }

            // * Fill in formula properties
            DIIDHAFormula f = new DIIDHAFormula(formulaCode);

            FormulaName = f.FormulaName;
            NumVariables = f.NumVariables;
            Expression = f.Expression;

            if (NumVariables == 0) { return; }

            List<Variable> vars = new List<Variable>();

            // Variable indices in the formula file start at 1, so the loop runs up to NumVariables
            // inclusive. For NumVariables 3 it reads indices 1, 2 and 3.
            for (int i = 1; i < NumVariables + 1; i += 1)
            {
                Variable v = new Variable();

                v.Name = DIIDHAFormula.GetFormulaVariableName(formulaCode, i);
                v.ValueType = DIIDHAFormula.GetFormulaVariableValueType(formulaCode, i);
                v.Element = DIIDHAFormula.GetFormulaVariableElementType(formulaCode, i);

                // An element of FORMULA, in any letter case, is replaced with the string form of
                // VaporPressureType.RvpPsi. This runs before the blend-property check below, so if
                // that string is in VaporPressureDevNames, the variable's value type is then
                // overwritten as well.
                if (v.Element.ToUpper() == "FORMULA") { v.Element = DIIDHATools.ToString(DIIDHATools.VaporPressureType.RvpPsi); }

                // Blend properties are calculated octane, octane number, bromine, vapor pressure,
                // and the inert gas and oxygenate sums. Their Calculate methods take no basis, and
                // the stored value type is replaced with the Value of a newly constructed
                // AdvancedCalculationSectionElementVariableTypes.
                if (CheckIfVariableIsABlendProperty(v.Element))
                {
                    AdvancedCalculationSectionElementVariableTypes var = new AdvancedCalculationSectionElementVariableTypes();

                    v.ValueType = var.Value;
                }

                vars.Add(v);
            }

            // Assigned only after the loop finishes, so the property never exposes a partly built
            // list.
            Variables = vars;
        }

        /// <summary>
        /// Overwrites an existing formula's count, expression and variables, but not its name.
        /// passed is set false first and true only after every variable is written, so any early
        /// return or exception leaves it false. numVars is stored as given and is not checked
        /// against formulaVars.Count.
        /// </summary>
        public void UpdateFormula(string formulaCode, int numVars, string formulaExpress, List<Variable> formulaVars, ref bool passed)
        {
            // Reset bool
            passed = false;

            #region Basic Formula Checks
            // * Check if a formula code was passed in
            if (String.IsNullOrEmpty(formulaCode)) { return; }

            // * Check if formula exists in repository
            if (Formula.FormulaExists(formulaCode) == false) { return; }
            #endregion

            DIIDHAFormula formula = new DIIDHAFormula(formulaCode);

            // Count and expression are set on the DIIDHAFormula object, while the variables below
            // go through static methods keyed by formulaCode and index.
            formula.NumVariables = numVars;
            formula.Expression = formulaExpress;

            // * Clear defined variables
            DIIDHAFormula.ClearFormulaDefinedVariables(formulaCode);

            // * Replace variables with variables from 'formulaVars'
            int index = 1;

            // The stored variables are cleared before this loop starts, so formulaVars must be
            // non-null. Entries are written at indices 1, 2, 3 in list order, and ValueType is
            // stored as the text of its integer, for example "2".
            foreach (Variable v in formulaVars)
            {
                // * Name
                DIIDHAFormula.SetFormulaVariableName(formulaCode, index, v.Name);

                // * Value Type
                DIIDHAFormula.SetFormulaVariableValueType(formulaCode, index, v.ValueType.ToString());

                // * Element Type
                DIIDHAFormula.SetFormulaVariableElementType(formulaCode, index, v.Element);

                index += 1;
            }

            passed = true;
        }

        /// <summary>
        /// Creates a formula file at formulaCode, which is used directly as a file path, then
        /// writes name, count, expression and variables into it. An existing file at that path is
        /// first moved aside to the same path plus TempFileExtension. That backup is moved back if
        /// the new empty file cannot be created, and deleted once all variables are written.
        /// </summary>
        public void CreateNewFormula(string formulaCode, string formulaName, int numVars, string formulaExpress, List<Variable> formulaVars, ref bool passed)
        {
            // Reset bool
            passed = false;

            #region Basic Formula Checks
            // * Check if a formula code was passed in
            if (String.IsNullOrEmpty(formulaCode)) { return; }
            #endregion

            string tempFile = String.Empty;

            // The backup name is the whole path with TempFileExtension appended, so it sits in the
            // same folder as the formula it protects.
            if (Formula.FormulaExists(formulaCode))
            {
                tempFile = formulaCode + DIIDHAConstants.Other.TempFileExtension;

                // Keep the current formula as a temporary file
                File.Move(formulaCode, tempFile);
            }

            // * Create and save formula XML doc
            try
            {
                // File.Create makes an empty file, and the stream is closed at once so the file is
                // not held open while the DIIDHAFormula calls below use the same path.
                FileStream createdFile = File.Create(formulaCode);

                createdFile.Close();
            }
            catch (Exception ex)
            {
                // A creation failure is reported only on the console. passed stays false, and the
                // earlier file, if there was one, is restored under its own name before returning.
                Console.WriteLine(ex);

                // Swap back
                if (String.IsNullOrEmpty(tempFile) == false) { File.Move(tempFile, formulaCode); }

                return;
            }

            // * Create new formula
            DIIDHAFormula formula = new DIIDHAFormula(formulaCode);

            formula.FormulaName = formulaName;
            formula.NumVariables = numVars;
            formula.Expression = formulaExpress;

            // * Add variables to formula
            int index = 1;

            // Same 1-based layout as UpdateFormula: the first list entry becomes index 1, and
            // ValueType is written as integer text.
            foreach (Variable v in formulaVars)
            {
                // * Name
                DIIDHAFormula.SetFormulaVariableName(formulaCode, index, v.Name);

                // * Value Type
                DIIDHAFormula.SetFormulaVariableValueType(formulaCode, index, v.ValueType.ToString());

                // * Element Type
                DIIDHAFormula.SetFormulaVariableElementType(formulaCode, index, v.Element);

                index += 1;
            }

            // passed becomes true before the backup is deleted, so it reports the formula as
            // written even if deleting the temporary file then throws.
            passed = true;

            if (String.IsNullOrEmpty(tempFile) == false) { File.Delete(tempFile); }
        }
        #endregion

        #region Testing Area
        /// <summary>
        /// Evaluates the formula stored under formulaCode against one set of component results. The
        /// code becomes a file path and the definition is loaded. Each variable gets a value, by
        /// recursion for a nested formula or through AttemptToCalculateVariable otherwise, and
        /// Evaluate puts the values into the expression. Every early return gives NullValue and
        /// leaves outcome as the caller set it; once Evaluate runs, outcome holds its error message
        /// or is empty.
        /// </summary>
        public static double AttemptToCalculateFormula(string formulaCode, List<BasicComponentResult> results, ref string outcome)
        {
            if (String.IsNullOrEmpty(formulaCode)) { return DIIDHAConstants.General.NullValue; }

            // Load formula
            string formulaPath = GetFormulaFilePath(formulaCode);

            if (String.IsNullOrEmpty(formulaPath)) { return DIIDHAConstants.General.NullValue; }

            // The existence check is made on the full path, the same form that the constructor
            // below checks again.
            if (Formula.FormulaExists(formulaPath) == false) { return DIIDHAConstants.General.NullValue; }

            FormulaTools f = new FormulaTools(formulaPath);

            int numVars = f.NumVariables;
            string expressThis = f.Expression;

            // A formula with more variables than MaxVariablesInFormula is refused outright, rather
            // than evaluated with only some of them.
            if (numVars > DIIDHAConstants.FormulaRepository.MaxVariablesInFormula) { return DIIDHAConstants.General.NullValue; }

            // An empty expression ends here with NullValue, including one left empty because the
            // file could not be loaded.
            if (String.IsNullOrEmpty(expressThis)) { return DIIDHAConstants.General.NullValue; }

            // Keys are the variable names. Dictionary.Add throws on a duplicate key, so two
            // variables with the same Name in one formula stop the calculation with an
            // ArgumentException.
            Dictionary<string, double> ParameterPairs = new Dictionary<string, double>();

            #region Build Variables

            // Variables is null when the formula has no variables. The empty fallback then leaves
            // ParameterPairs empty, and the expression is evaluated as written.
            foreach (Variable v in f.Variables ?? new List<Variable>())
            {
                string nameThis = v.Name;
                string elementThis = v.Element;
                int valueTypeThis = v.ValueType;

                double valueReturned = DIIDHAConstants.General.NullValue;

                // DEVELOPER NOTES:
                // If Variable is a formula, need to recurse it so we can substitute right value in
                if (CheckIfVariableIsFormula(valueTypeThis) == true) // Check if the valueType is a Formula
                {
                    string nestedReturn = String.Empty;

                    // A nested formula variable stores the code of the other formula in its Name,
                    // and that formula is evaluated with the same results. A nested formula that is
                    // already being evaluated further up the chain resolves to NullValue.
                    HashSet<string> inProgress = mFormulasInProgress ?? (mFormulasInProgress = new HashSet<string>());

                    // Add returns false when the code is already in the set; the nested call is
                    // then skipped and valueReturned keeps NullValue. Example: A uses B and B uses
                    // A. Evaluating A adds B and evaluates it, B adds A and evaluates it, and that
                    // inner A finds B already in the set and gives it NullValue. A top-level code
                    // is never added, so A is evaluated twice and B once.
                    if (inProgress.Add(nameThis))
                    {
                        try
                        {
                            // nameThis holds a formula code, not a path; the recursive call turns
                            // it into a path itself.
                            valueReturned = FormulaTools.AttemptToCalculateFormula(nameThis, results, ref nestedReturn);
                        }
                        finally
                        {
                            // Removing the code in finally keeps the set correct when the nested
                            // evaluation throws, so a later evaluation of the same code on this
                            // thread is not blocked.
                            inProgress.Remove(nameThis);
                        }
                    }

                    // Only an Evaluate error message from the nested call counts here. A nested
                    // formula that returned early, for example because its file is missing, leaves
                    // nestedReturn empty, and its NullValue is used as returned.
                    if (nestedReturn.Length > 0) { valueReturned = DIIDHAConstants.General.NullValue; } // There was a problem with nested formula
                }
                else
                {
                    // Otherwise, calculate the value
                    valueReturned = FormulaTools.AttemptToCalculateVariable(elementThis, valueTypeThis, results);
                }

                // Add to dictionary of name-value pairs
                ParameterPairs.Add(nameThis, valueReturned);
            }

            #endregion

            // outcome is cleared only here, after every variable has a value, so an exception
            // while building variables leaves the caller's text in place.
            outcome = String.Empty;

            double formulaResult = FormulaTools.Evaluate(expressThis, ParameterPairs, ref outcome);

            // JScript arithmetic such as 0/0 yields NaN instead of throwing. It is mapped to
            // NullValue so callers see a single kind of missing result.
            if (Double.IsNaN(formulaResult)) { formulaResult = DIIDHAConstants.General.NullValue; }

            return formulaResult;
        }

        /// <summary>
        /// Evaluates a caller-supplied variable list instead of one read from a file, and builds a
        /// text report with one line per variable and a final line with the result. The formulaCode
        /// argument is what Evaluate receives as the expression, so it must hold the expression
        /// text itself. Nested formulas are called here without adding their codes to the
        /// in-progress set, although AttemptToCalculateFormula tracks its own nested calls.
        /// </summary>
        public static double PerformTestCalculation(string formulaCode, ref string outcome, ref string report, List<Variable> vars, List<BasicComponentResult> results)
        {
            if (String.IsNullOrEmpty(formulaCode)) { return DIIDHAConstants.General.NullValue; }

            if (vars == null) { return DIIDHAConstants.General.NullValue; }

            // An empty list returns before anything else runs, so outcome and report keep the
            // caller's values.
            if (vars.Count == DIIDHAConstants.General.ZeroValue) { return DIIDHAConstants.General.NullValue; }

            Dictionary<string, double> ParameterPairs = new Dictionary<string, double>();

            StringBuilder paramSb = new StringBuilder();

            #region Build Variables
            foreach (Variable v in vars)
            {
                string nameThis = v.Name;
                string elementThis = v.Element;
                int valueTypeThis = v.ValueType;

                double valueReturned = DIIDHAConstants.General.NullValue;

                // DEVELOPER NOTES:
                // If Variable is a formula, need to recurse it so we can substitute right value in
                if (CheckIfVariableIsFormula(valueTypeThis) == true) // Check if the valueType is a Formula
                {
                    string nestedReturn = String.Empty;

                    // The code is resolved to a file by AttemptToCalculateFormula. Only an
                    // Evaluate error message from that call replaces the value with NullValue.
                    valueReturned = FormulaTools.AttemptToCalculateFormula(nameThis, results, ref nestedReturn);

                    if (nestedReturn.Length > 0) { valueReturned = DIIDHAConstants.General.NullValue; } // There was a problem with nested formula
                }
                else
                {
                    // Otherwise, calculate the value
                    valueReturned = FormulaTools.AttemptToCalculateVariable(elementThis, valueTypeThis, results);
                }

                // Add to dictionary of name-value pairs
                ParameterPairs.Add(nameThis, valueReturned);

                // Adds one report line per variable, in list order. Each line is the name, Hyphen,
                // the element, CommaAndSpace, the value type's text, Colon and Space, then the
                // value in the current culture's number format. A variable that resolved to
                // nothing shows NullValue's number.
                paramSb.AppendLine(nameThis + WhiteSpaceConstants.Hyphen + elementThis + WhiteSpaceConstants.CommaAndSpace + AdvancedCalculationSectionElementVariableTypes.GetValueTypeString(valueTypeThis) + WhiteSpaceConstants.Colon + WhiteSpaceConstants.Space + valueReturned.ToString());
            }

            #endregion

            outcome = String.Empty;

            // Unlike AttemptToCalculateFormula, this returns Evaluate's result without mapping
            // NaN, so the report and the caller can see NaN.
            double formulaResult = FormulaTools.Evaluate(formulaCode, ParameterPairs, ref outcome);

            paramSb.AppendLine();
            // A blank line, then the expression text with its result, so the report ends with the
            // formula line.
            paramSb.AppendLine(formulaCode + WhiteSpaceConstants.Colon + WhiteSpaceConstants.Space + formulaResult.ToString());

            report = paramSb.ToString();

            return formulaResult;
        }
        #endregion

        #region Methods - Calculate Result

        #region Calculation Variable Methods
        /// <summary>
        /// Turns a variable's element name into a value by trying the categories in a fixed order
        /// and calling the first whose check matches. Component names from results come first and
        /// are compared without regard to case. A component whose name equals a DataStorage name
        /// from another category is therefore returned as a component percentage. The category
        /// lists use exact, case-sensitive equality, and no match gives NullValue.
        /// </summary>
        public static double AttemptToCalculateVariable(string element, int valueType, List<BasicComponentResult> results)
        {
            if (String.IsNullOrEmpty(element)) { return DIIDHAConstants.General.NullValue; }

            // The enum form goes to the categories that take a basis. Compound characters get the
            // raw integer instead, which lets them also accept Area.
            DIIDHATools.VariableValueType type = AdvancedCalculationSectionElementVariableTypes.GetValueType(valueType);

            if (CheckIfVariableIsACompoundChar(element, results) == true)
            {
                return FormulaTools.CalculateCompoundChar(element, valueType, results);
            }
            else if (CheckIfVariableIsAGroupType(element) == true)
            {
                return FormulaTools.CalculateGroupTypeTotal(element, type);
            }
            else if (CheckIfVariableIsAnElementalComposition(element) == true)
            {
                return FormulaTools.CalculateElementalComposition(element, results);
            }
            else if (CheckIfVariableIsACalculatedOctane(element) == true)
            {
                return FormulaTools.CalculateCalculatedOctane(element, results);
            }
            else if (CheckIfVariableIsAnOctaneNumber(element) == true)
            {
                return FormulaTools.CalculateOctaneNumber(element, results);
            }
            else if (CheckIfVariableIsABromine(element) == true)
            {
                return FormulaTools.CalculateBromine(element, results);
            }
            else if (CheckIfVariableIsADiene(element) == true)
            {
                return FormulaTools.CalculateDienes(element, type, results);
            }
            else if (CheckIfVariableIsAVaporPressure(element) == true)
            {
                return FormulaTools.CalculateVaporPressure(element, results);
            }
            else if (CheckIfVariableIsAnInertGasSum(element) == true)
            {
                return FormulaTools.CalculateInertGasSum(element, results);
            }
            else if (CheckIfVariableIsAnOxygenateSum(element) == true)
            {
                return FormulaTools.CalculateOxygenateSum(element, results);
            }
            else if (CheckIfVariableIsACarbonNumberGroupType(element) == true)
            {
                // The carbon number is the 1-based position of the first DataStorage carbon list
                // holding the name. The check just above guarantees one exists, so the value is at
                // least 1 here.
                int carbonNumberThis = GetCarbonNumberFromGroupType(element);

                return FormulaTools.CalculateCarbonNumberGroupTypes(element, type, carbonNumberThis);
            }
            else if (CheckIfVariableIsADistillation(element) == true)
            {
                return FormulaTools.CalculateDistillation(element, type, results);
            }

            return DIIDHAConstants.General.NullValue;
        }

        #region Parsing and Regex
        /// <summary>
        /// Turns an expression plus name-value pairs into a number. Each key is replaced in the
        /// text by its value; the text is then parsed as a plain number, recognized as NULL, or run
        /// through JScript, and rounded to DecimalRounding places. Example: a*2 + B with a = 3.5
        /// and b = 1 becomes 3.5*2 + 1, JScript returns 8, and 8 is returned. A script error sets
        /// outcome to its message and returns NullValue.
        /// </summary>
        public static double Evaluate(string expression, Dictionary<string, double> compiledResults, ref string outcome)
        {
            // A new ScriptControl is created on every call, so no JScript variables or functions
            // carry over between evaluations.
            ScriptControl sc = new ScriptControl();

            sc.UseSafeSubset = true;

            sc.Language = "JScript";

            outcome = String.Empty;

            // Variable substitution is case-insensitive, and the rest of the expression, including
            // any JScript function or member names, keeps its case.
            string newString = expression;

            // Replacement works on plain text, not whole words, so a key also matches inside
            // longer names or words in the expression. The order OrderParameters returns decides
            // which key is replaced first when one key contains another. Regex.Escape makes
            // characters such as a dot or a parenthesis in a name match literally.
            IOrderedEnumerable<KeyValuePair<string, double>> sortedDict = ExpressionTools.OrderParameters(compiledResults);

            foreach (KeyValuePair<string, double> pair in sortedDict)
            {
                double temp = pair.Value;

                // Values are written with the invariant culture, so the decimal separator is always
                // a point, which JScript reads as a number. A NullValue result is substituted as its
                // numeric text, so it takes part in the arithmetic like any other number.
                newString = Regex.Replace(newString, Regex.Escape(pair.Key), temp.ToString(CultureInfo.InvariantCulture), RegexOptions.IgnoreCase);
            }

            int roundTo = DIIDHAConstants.FormulaRepository.DecimalRounding;

            // A substituted expression that is just a number, such as a formula of one variable,
            // is parsed directly without JScript. TryParse accepts exponents and thousands
            // separators and leaves d at 0 when it fails. Text that trims to NULL in any case
            // returns NullValue instead.
            if (ExpressionTools.IsNumeric(newString))
            {
                double d = DIIDHAConstants.General.ZeroValue;

                bool ret = Double.TryParse(newString, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out d);

                return Math.Round(d, roundTo);
            }
            else if (newString.TrimStart().TrimEnd().ToUpper() == "NULL") { return DIIDHAConstants.General.NullValue; }

            try
            {
                // Any exception from Eval, or from converting its return value to double, lands in
                // the catch below.
                double d = sc.Eval(newString);

                d = Math.Round(d, roundTo);

                return d;
            }
            catch (Exception mse)
            {
                Console.WriteLine(mse);
                // The message is the only error signal apart from the NullValue result;
                // AttemptToCalculateFormula tests its length to detect a failed nested formula.
                outcome = mse.Message;
                return DIIDHAConstants.General.NullValue;
            }
        }
        #endregion

        #region Calculate Group Type Totals
        /// <summary>
        /// Looks up the name in GroupTypeDevNames, parses it into a GroupType and reads the mass,
        /// volume or mole percent from a new GroupTypeTotals. Any other basis, such as Area, and
        /// any group not listed in the switch give NullValue. GroupTypeTotals is constructed
        /// without arguments, and no results list is passed in.
        /// </summary>
        public static double CalculateGroupTypeTotal(string developerName, DIIDHATools.VariableValueType type)
        {
            if (String.IsNullOrEmpty(developerName)) { return DIIDHAConstants.General.NullValue; }

            if (type == DIIDHATools.VariableValueType.None) { return DIIDHAConstants.General.NullValue; }

            // FindIndex compares exactly, so devName is the same text as developerName; the lookup
            // only confirms membership before the enum parse.
            int index = DataStorage.GroupTypeDevNames.FindIndex(p => p == developerName);

            if (index < 0) { return DIIDHAConstants.General.NullValue; }

            string devName = DataStorage.GroupTypeDevNames[index];

            DIIDHATools.GroupType groupType = DIIDHATools.ToEnum<DIIDHATools.GroupType>(devName);

            // A new instance on every call; this method stores nothing between calls.
            GroupTypeTotals totals = new GroupTypeTotals();

            switch (groupType)
            {
                case DIIDHATools.GroupType.Paraffins:
                    if (type == DIIDHATools.VariableValueType.Mass) { return totals.ParaffinsMassPercent; }
                    if (type == DIIDHATools.VariableValueType.Volume) { return totals.ParaffinsVolumePercent; }
                    if (type == DIIDHATools.VariableValueType.Mole) { return totals.ParaffinsMolePercent; }
                    break;

                case DIIDHATools.GroupType.IsoParaffins:
                    if (type == DIIDHATools.VariableValueType.Mass) { return totals.IsoParaffinsMassPercent; }
                    if (type == DIIDHATools.VariableValueType.Volume) { return totals.IsoParaffinsVolumePercent; }
                    if (type == DIIDHATools.VariableValueType.Mole) { return totals.IsoParaffinsMolePercent; }
                    break;

                case DIIDHATools.GroupType.Aromatics:
                    if (type == DIIDHATools.VariableValueType.Mass) { return totals.AromaticsMassPercent; }
                    if (type == DIIDHATools.VariableValueType.Volume) { return totals.AromaticsVolumePercent; }
                    if (type == DIIDHATools.VariableValueType.Mole) { return totals.AromaticsMolePercent; }
                    break;

                case DIIDHATools.GroupType.Naphthenes:
                    if (type == DIIDHATools.VariableValueType.Mass) { return totals.NaphthenesMassPercent; }
                    if (type == DIIDHATools.VariableValueType.Volume) { return totals.NaphthenesVolumePercent; }
                    if (type == DIIDHATools.VariableValueType.Mole) { return totals.NaphthenesMolePercent; }
                    break;

                case DIIDHATools.GroupType.Olefins:
                    if (type == DIIDHATools.VariableValueType.Mass) { return totals.OlefinsMassPercent; }
                    if (type == DIIDHATools.VariableValueType.Volume) { return totals.OlefinsVolumePercent; }
                    if (type == DIIDHATools.VariableValueType.Mole) { return totals.OlefinsMolePercent; }
                    break;

                case DIIDHATools.GroupType.Oxygenates:
                    if (type == DIIDHATools.VariableValueType.Mass) { return totals.OxygenatesMassPercent; }
                    if (type == DIIDHATools.VariableValueType.Volume) { return totals.OxygenatesVolumePercent; }
                    if (type == DIIDHATools.VariableValueType.Mole) { return totals.OxygenatesMolePercent; }
                    break;

                case DIIDHATools.GroupType.Unknowns:
                    if (type == DIIDHATools.VariableValueType.Mass) { return totals.UnknownsMassPercent; }
                    if (type == DIIDHATools.VariableValueType.Volume) { return totals.UnknownsVolumePercent; }
                    if (type == DIIDHATools.VariableValueType.Mole) { return totals.UnknownsMolePercent; }
                    break;

                case DIIDHATools.GroupType.Plus:
                    if (type == DIIDHATools.VariableValueType.Mass) { return totals.PlusMassPercent; }
                    if (type == DIIDHATools.VariableValueType.Volume) { return totals.PlusVolumePercent; }
                    if (type == DIIDHATools.VariableValueType.Mole) { return totals.PlusMolePercent; }
                    break;
            }

            return DIIDHAConstants.General.NullValue;
        }
        #endregion

        #region Calculate Carbon Number Group Types
        public static double CalculateCarbonNumberSum(string developerName, DIIDHATools.VariableValueType type, int carbonNumber)
        {
            return DIIDHAConstants.General.NullValue;
        }

        /// <summary>
        /// Returns one group total for one carbon number from a table of per-carbon rows.
        /// carbonNumber must be 1 to 30, and row carbonNumber - 1 is read, so carbon 8 reads row
        /// index 7 and needs a table of at least 8 rows. The name must be in the DataStorage list
        /// for that same carbon number; a name from another carbon's list gives NullValue.
        /// </summary>
        public static double CalculateCarbonNumberGroupTypes(string developerName, DIIDHATools.VariableValueType type, int carbonNumber)
        {
            if (String.IsNullOrEmpty(developerName)) { return DIIDHAConstants.General.NullValue; }

            if (type == DIIDHATools.VariableValueType.None) { return DIIDHAConstants.General.NullValue; }

            if (carbonNumber < 1 || carbonNumber > 30) { return DIIDHAConstants.General.NullValue; }

            List<CarbonNumberandGroupType> CarbonNumberGroupResults = null;

            // Tables are cached per basis in static fields of WindowsFormulationPropertyTables.
            // The first call for a basis builds and stores a table, and later calls reuse it while
            // the field is non-null. No results list is passed in, so a stored table is used
            // whatever results the caller is working with.
            if (WindowsFormulationPropertyTables.CarbonNumberAndGroupMass != null && type == DIIDHATools.VariableValueType.Mass)
            {
                CarbonNumberGroupResults = WindowsFormulationPropertyTables.CarbonNumberAndGroupMass;

                Console.WriteLine("Using static carbon number mass table");
            }

            if (WindowsFormulationPropertyTables.CarbonNumberAndGroupMass == null && type == DIIDHATools.VariableValueType.Mass)
            {
                // Built with CarbonNumberandGroupType.F and stored before use. The non-null check
                // above ran first, so a table is built only when none was stored.
                CarbonNumberGroupResults = CarbonNumberandGroupType.F(VD.LI.V);
                WindowsFormulationPropertyTables.CarbonNumberAndGroupMass = CarbonNumberGroupResults;

                Console.WriteLine("Using dynamic carbon number mass table");
            }

            if (WindowsFormulationPropertyTables.CarbonNumberAndGroupVolume != null && type == DIIDHATools.VariableValueType.Volume)
            {
                CarbonNumberGroupResults = WindowsFormulationPropertyTables.CarbonNumberAndGroupVolume;

                Console.WriteLine("Using static carbon number volume table");
            }

            if (WindowsFormulationPropertyTables.CarbonNumberAndGroupVolume == null && type == DIIDHATools.VariableValueType.Volume)
            {
                // The same build-and-store step, for the volume table.
                CarbonNumberGroupResults = CarbonNumberandGroupType.F(VD.LI.Z);
                WindowsFormulationPropertyTables.CarbonNumberAndGroupVolume = CarbonNumberGroupResults;

                Console.WriteLine("Using dynamic carbon number volume table");
            }

            if (WindowsFormulationPropertyTables.CarbonNumberAndGroupMole != null && type == DIIDHATools.VariableValueType.Mole)
            {
                CarbonNumberGroupResults = WindowsFormulationPropertyTables.CarbonNumberAndGroupMole;
                Console.WriteLine("Using static carbon number mole table");
            }

            if (WindowsFormulationPropertyTables.CarbonNumberAndGroupMole == null && type == DIIDHATools.VariableValueType.Mole)
            {
                // The same build-and-store step, for the mole table.
                CarbonNumberGroupResults = CarbonNumberandGroupType.F(VD.LI.E);
                WindowsFormulationPropertyTables.CarbonNumberAndGroupMole = CarbonNumberGroupResults;

                Console.WriteLine("Using dynamic carbon number mole table");
            }

            // Area, or any basis other than mass, volume or mole, matches none of the blocks above
            // and leaves the table null.
            if (CarbonNumberGroupResults == null) { return DIIDHAConstants.General.NullValue; }

            // An empty table also ends here. Since the stored field is then non-null, it is not
            // rebuilt on later calls.
            if (CarbonNumberGroupResults.Count == 0) { return DIIDHAConstants.General.NullValue; }

            DIIDHATools.CarbonNumberGroupType groupTypeThis = DIIDHATools.CarbonNumberGroupType.None;

            bool found = false;

            // Case k selects the name list and per-carbon enum for carbon number k + 1. The range
            // check above keeps carbonNumber - 1 within 0 to 29, so exactly one case runs.
            switch (carbonNumber - 1)
            {
                case 0: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon1GroupType>(DataStorage.Carbon1DevNames, developerName, ref groupTypeThis); break;
                case 1: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon2GroupType>(DataStorage.Carbon2DevNames, developerName, ref groupTypeThis); break;
                case 2: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon3GroupType>(DataStorage.Carbon3DevNames, developerName, ref groupTypeThis); break;
                case 3: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon4GroupType>(DataStorage.Carbon4DevNames, developerName, ref groupTypeThis); break;
                case 4: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon5GroupType>(DataStorage.Carbon5DevNames, developerName, ref groupTypeThis); break;
                case 5: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon6GroupType>(DataStorage.Carbon6DevNames, developerName, ref groupTypeThis); break;
                case 6: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon7GroupType>(DataStorage.Carbon7DevNames, developerName, ref groupTypeThis); break;
                case 7: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon8GroupType>(DataStorage.Carbon8DevNames, developerName, ref groupTypeThis); break;
                case 8: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon9GroupType>(DataStorage.Carbon9DevNames, developerName, ref groupTypeThis); break;
                case 9: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon10GroupType>(DataStorage.Carbon10DevNames, developerName, ref groupTypeThis); break;
                case 10: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon11GroupType>(DataStorage.Carbon11DevNames, developerName, ref groupTypeThis); break;
                case 11: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon12GroupType>(DataStorage.Carbon12DevNames, developerName, ref groupTypeThis); break;
                case 12: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon13GroupType>(DataStorage.Carbon13DevNames, developerName, ref groupTypeThis); break;
                case 13: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon14GroupType>(DataStorage.Carbon14DevNames, developerName, ref groupTypeThis); break;
                case 14: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon15GroupType>(DataStorage.Carbon15DevNames, developerName, ref groupTypeThis); break;
                case 15: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon16GroupType>(DataStorage.Carbon16DevNames, developerName, ref groupTypeThis); break;
                case 16: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon17GroupType>(DataStorage.Carbon17DevNames, developerName, ref groupTypeThis); break;
                case 17: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon18GroupType>(DataStorage.Carbon18DevNames, developerName, ref groupTypeThis); break;
                case 18: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon19GroupType>(DataStorage.Carbon19DevNames, developerName, ref groupTypeThis); break;
                case 19: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon20GroupType>(DataStorage.Carbon20DevNames, developerName, ref groupTypeThis); break;
                case 20: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon21GroupType>(DataStorage.Carbon21DevNames, developerName, ref groupTypeThis); break;
                case 21: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon22GroupType>(DataStorage.Carbon22DevNames, developerName, ref groupTypeThis); break;
                case 22: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon23GroupType>(DataStorage.Carbon23DevNames, developerName, ref groupTypeThis); break;
                case 23: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon24GroupType>(DataStorage.Carbon24DevNames, developerName, ref groupTypeThis); break;
                case 24: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon25GroupType>(DataStorage.Carbon25DevNames, developerName, ref groupTypeThis); break;
                case 25: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon26GroupType>(DataStorage.Carbon26DevNames, developerName, ref groupTypeThis); break;
                case 26: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon27GroupType>(DataStorage.Carbon27DevNames, developerName, ref groupTypeThis); break;
                case 27: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon28GroupType>(DataStorage.Carbon28DevNames, developerName, ref groupTypeThis); break;
                case 28: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon29GroupType>(DataStorage.Carbon29DevNames, developerName, ref groupTypeThis); break;
                case 29: found = TryGetCarbonNumberGroupType<DIIDHATools.Carbon30GroupType>(DataStorage.Carbon30DevNames, developerName, ref groupTypeThis); break;
            }

            if (found == false) { return DIIDHAConstants.General.NullValue; }

            // Guards the row index, because the stored table can hold fewer than 30 rows.
            if ((carbonNumber - 1 < CarbonNumberGroupResults.Count) == false) { return DIIDHAConstants.General.NullValue; }

            // Total reads the row's overall carbon-number sum; a group type not listed, such as
            // None, gives NullValue.
            switch (groupTypeThis)
            {
                case DIIDHATools.CarbonNumberGroupType.Paraffins: return CarbonNumberGroupResults[carbonNumber - 1].ParaffinTotal;

                case DIIDHATools.CarbonNumberGroupType.IsoParaffins: return CarbonNumberGroupResults[carbonNumber - 1].IsoParaffinTotal;

                case DIIDHATools.CarbonNumberGroupType.Aromatics: return CarbonNumberGroupResults[carbonNumber - 1].AromaticsTotal;

                case DIIDHATools.CarbonNumberGroupType.Naphthenes: return CarbonNumberGroupResults[carbonNumber - 1].NaphthenesTotal;

                case DIIDHATools.CarbonNumberGroupType.Olefins: return CarbonNumberGroupResults[carbonNumber - 1].OlefinsTotal;

                case DIIDHATools.CarbonNumberGroupType.Oxygenates: return CarbonNumberGroupResults[carbonNumber - 1].OxygenatesTotal;

                case DIIDHATools.CarbonNumberGroupType.Plus: return CarbonNumberGroupResults[carbonNumber - 1].PlusTotal;

                case DIIDHATools.CarbonNumberGroupType.Unknowns: return CarbonNumberGroupResults[carbonNumber - 1].UnknownsTotal;

                case DIIDHATools.CarbonNumberGroupType.Total: return CarbonNumberGroupResults[carbonNumber - 1].CarbonNumberGroupsTotal;
            }

            return DIIDHAConstants.General.NullValue;
        }

        #region Helpers
        /// <summary>
        /// Finds developerName in one carbon number's list, parses it into that carbon's own enum
        /// TEnum, and converts the enum name to the shared CarbonNumberGroupType. The conversion
        /// goes through ToString, so each member name of every per-carbon enum must also be a name
        /// that ToCarbonNumberGroupType recognizes. groupType is left unchanged when the name is
        /// not found.
        /// </summary>
        private static bool TryGetCarbonNumberGroupType<TEnum>(List<string> devNames, string developerName, ref DIIDHATools.CarbonNumberGroupType groupType) where TEnum : struct
        {
            int index = devNames.FindIndex(p => p == developerName);

            if (index < 0) { return false; }

            string devName = devNames[index];

            groupType = DIIDHATools.ToCarbonNumberGroupType(DIIDHATools.ToEnum<TEnum>(devName).ToString());

            return true;
        }

        /// <summary>
        /// Element i holds the names for carbon number i + 1, the same numbering
        /// CalculateCarbonNumberGroupTypes and GetCarbonNumberFromGroupType use. A new array is
        /// built on every call.
        /// </summary>
        private static List<string>[] GetCarbonNumberDevNames()
        {
            return new List<string>[]
            {
                DataStorage.Carbon1DevNames,
                DataStorage.Carbon2DevNames,
                DataStorage.Carbon3DevNames,
                DataStorage.Carbon4DevNames,
                DataStorage.Carbon5DevNames,
                DataStorage.Carbon6DevNames,
                DataStorage.Carbon7DevNames,
                DataStorage.Carbon8DevNames,
                DataStorage.Carbon9DevNames,
                DataStorage.Carbon10DevNames,
                DataStorage.Carbon11DevNames,
                DataStorage.Carbon12DevNames,
                DataStorage.Carbon13DevNames,
                DataStorage.Carbon14DevNames,
                DataStorage.Carbon15DevNames,
                DataStorage.Carbon16DevNames,
                DataStorage.Carbon17DevNames,
                DataStorage.Carbon18DevNames,
                DataStorage.Carbon19DevNames,
                DataStorage.Carbon20DevNames,
                DataStorage.Carbon21DevNames,
                DataStorage.Carbon22DevNames,
                DataStorage.Carbon23DevNames,
                DataStorage.Carbon24DevNames,
                DataStorage.Carbon25DevNames,
                DataStorage.Carbon26DevNames,
                DataStorage.Carbon27DevNames,
                DataStorage.Carbon28DevNames,
                DataStorage.Carbon29DevNames,
                DataStorage.Carbon30DevNames
            };
        }
        #endregion
        #endregion

        #region Calculate Distillation Type
        /// <summary>
        /// Returns the boiling temperature at one distillation point from a boiling point
        /// distribution built over results. Mole basis is refused up front. Mass and volume pick
        /// the mass or volume temperature, in degrees C when UserPreferences.IsMetric is true and
        /// degrees F otherwise. Example: Percent50 maps to 50, and the first BPResult whose
        /// PercentOff equals 50 exactly supplies the value.
        /// </summary>
        public static double CalculateDistillation(string distillation, DIIDHATools.VariableValueType type, List<BasicComponentResult> results)
        {
            if (String.IsNullOrEmpty(distillation)) { return DIIDHAConstants.General.NullValue; }

            if (type == DIIDHATools.VariableValueType.None) { return DIIDHAConstants.General.NullValue; }

            if (type == DIIDHATools.VariableValueType.Mole) { return DIIDHAConstants.General.NullValue; }

            int index = DataStorage.DistillationDevNames.FindIndex(p => p == distillation);

            if (index < 0) { return DIIDHAConstants.General.NullValue; }

            string DevName = DataStorage.DistillationDevNames[index];

            DIIDHATools.DistillationPoint distPoint = DIIDHATools.ToEnum<DIIDHATools.DistillationPoint>(DevName);

            if (results == null) { return DIIDHAConstants.General.NullValue; }

            if (results.Count == 0) { return DIIDHAConstants.General.NullValue; }

            // The distribution is built fresh on each call, only after results have passed the
            // null and empty checks.
            BoilingPointDistribution distribution = new BoilingPointDistribution(results, 0, false);

            List<BPResult> boilingPoints = distribution.BPDistribution;

            if (boilingPoints == null) { return DIIDHAConstants.General.NullValue; }

            if (boilingPoints.Count == 0) { return DIIDHAConstants.General.NullValue; }

            double percentOff = GetDistillationPercentOff(distPoint);

            bool isMetric = UserPreferences.IsMetric;

            foreach (BPResult bp in boilingPoints)
            {
                // Doubles are compared exactly, so a row with a PercentOff of 49.999 never matches
                // a point of 50.
                if (bp.PercentOff != percentOff) { continue; }

                if (isMetric)
                {
                    if (type == DIIDHATools.VariableValueType.Mass) { return bp.MassDegC; }
                    if (type == DIIDHATools.VariableValueType.Volume) { return bp.VolDegC; }
                    // In metric mode, a basis other than mass or volume moves on to the next row
                    // rather than falling through to the Fahrenheit values.
                    continue;
                }

                if (type == DIIDHATools.VariableValueType.Mass) { return bp.MassDegF; }
                if (type == DIIDHATools.VariableValueType.Volume) { return bp.VolDegF; }
            }

            return DIIDHAConstants.General.NullValue;
        }

        /// <summary>
        /// Maps a distillation point to its percent off: Ibp gives 0, Fbp gives 100 and each
        /// PercentN gives N. An unmapped point returns NullValue, which CalculateDistillation then
        /// compares against PercentOff like any other number.
        /// </summary>
        public static double GetDistillationPercentOff(DIIDHATools.DistillationPoint point)
        {
            switch (point)
            {
                case DIIDHATools.DistillationPoint.Ibp: return 0;
                case DIIDHATools.DistillationPoint.Percent5: return 5;
                case DIIDHATools.DistillationPoint.Percent10: return 10;
                case DIIDHATools.DistillationPoint.Percent15: return 15;
                case DIIDHATools.DistillationPoint.Percent20: return 20;
                case DIIDHATools.DistillationPoint.Percent25: return 25;
                case DIIDHATools.DistillationPoint.Percent30: return 30;
                case DIIDHATools.DistillationPoint.Percent35: return 35;
                case DIIDHATools.DistillationPoint.Percent40: return 40;
                case DIIDHATools.DistillationPoint.Percent45: return 45;
                case DIIDHATools.DistillationPoint.Percent50: return 50;
                case DIIDHATools.DistillationPoint.Percent55: return 55;
                case DIIDHATools.DistillationPoint.Percent60: return 60;
                case DIIDHATools.DistillationPoint.Percent65: return 65;
                case DIIDHATools.DistillationPoint.Percent70: return 70;
                case DIIDHATools.DistillationPoint.Percent75: return 75;
                case DIIDHATools.DistillationPoint.Percent80: return 80;
                case DIIDHATools.DistillationPoint.Percent85: return 85;
                case DIIDHATools.DistillationPoint.Percent90: return 90;
                case DIIDHATools.DistillationPoint.Percent95: return 95;
                case DIIDHATools.DistillationPoint.Fbp: return 100;
            }

            return DIIDHAConstants.General.NullValue;
        }
        #endregion

        #region Calculate Compound Chars
        /// <summary>
        /// Reads one component's percentage straight from results. The name match ignores case, and
        /// when names repeat the first matching entry wins. valueType is compared as a raw integer
        /// with the VariableValueType members, so Area works here as a fourth basis.
        /// </summary>
        public static double CalculateCompoundChar(string developerName, int valueType, List<BasicComponentResult> results)
        {
            if (String.IsNullOrEmpty(developerName)) { return DIIDHAConstants.General.NullValue; }

            if (results == null) { return DIIDHAConstants.General.NullValue; }

            if (results.Count == 0) { return DIIDHAConstants.General.NullValue; }

            int index = results.FindIndex(r => r.Name.ToUpper() == developerName.ToUpper());

            if (index < 0) { return DIIDHAConstants.General.NullValue; }

            if (valueType == (int)DIIDHATools.VariableValueType.Mass) { return results[index].MassPercent; }

            if (valueType == (int)DIIDHATools.VariableValueType.Volume) { return results[index].VolumePercent; }

            if (valueType == (int)DIIDHATools.VariableValueType.Mole) { return results[index].MolePercent; }

            if (valueType == (int)DIIDHATools.VariableValueType.Area) { return results[index].Area; }

            return DIIDHAConstants.General.NullValue;
        }
        #endregion

        #region Calculate Elemental Composition
        /// <summary>
        /// Parses the name into an ElementType and returns the mass percent of carbon, hydrogen or
        /// oxygen from a CarbonHydOxMassBalance over results. No basis is taken, so the result is a
        /// mass percent whatever the variable's value type.
        /// </summary>
        public static double CalculateElementalComposition(string developerName, List<BasicComponentResult> results)
        {
            if (String.IsNullOrEmpty(developerName)) { return DIIDHAConstants.General.NullValue; }

            if (results == null) { return DIIDHAConstants.General.NullValue; }

            if (results.Count == 0) { return DIIDHAConstants.General.NullValue; }

            int index = DataStorage.ElementalCompositionDevNames.FindIndex(p => p == developerName);

            if (index < 0) { return DIIDHAConstants.General.NullValue; }

            string devName = DataStorage.ElementalCompositionDevNames[index];

            DIIDHATools.ElementType elementType = DIIDHATools.ToEnum<DIIDHATools.ElementType>(devName);

            CarbonHydOxMassBalance composition = new CarbonHydOxMassBalance(results);

            switch (elementType)
            {
                case DIIDHATools.ElementType.Carbon: return composition.MassPercentCarbon;

                case DIIDHATools.ElementType.Hydrogen: return composition.MassPercentHydrogen;

                case DIIDHATools.ElementType.Oxygen: return composition.MassPercentOxygen;
            }

            return DIIDHAConstants.General.NullValue;
        }
        #endregion

        #region Calculate Octane
        /// <summary>
        /// Returns the RON or MON of a CalculatedOctane built over results. CalculateOctaneNumber
        /// below does the same with the OctaneNumber class and its own name list, so the two are
        /// separate variable categories.
        /// </summary>
        public static double CalculateCalculatedOctane(string developerName, List<BasicComponentResult> results)
        {
            if (String.IsNullOrEmpty(developerName)) { return DIIDHAConstants.General.NullValue; }

            if (results == null) { return DIIDHAConstants.General.NullValue; }

            if (results.Count == 0) { return DIIDHAConstants.General.NullValue; }

            int index = DataStorage.CalculatedOctaneDevNames.FindIndex(p => p == developerName);

            if (index < 0) { return DIIDHAConstants.General.NullValue; }

            string devName = DataStorage.CalculatedOctaneDevNames[index];

            DIIDHATools.CalculatedOctaneType octaneType = DIIDHATools.ToEnum<DIIDHATools.CalculatedOctaneType>(devName);

            CalculatedOctane octane = new CalculatedOctane(results);

            switch (octaneType)
            {
                case DIIDHATools.CalculatedOctaneType.Ron: return octane.RON;

                case DIIDHATools.CalculatedOctaneType.Mon: return octane.MON;
            }

            return DIIDHAConstants.General.NullValue;
        }

        /// <summary>
        /// Same steps as CalculateCalculatedOctane, but against OctaneNumberDevNames and an
        /// OctaneNumber built over results.
        /// </summary>
        public static double CalculateOctaneNumber(string developerName, List<BasicComponentResult> results)
        {
            if (String.IsNullOrEmpty(developerName)) { return DIIDHAConstants.General.NullValue; }

            if (results == null) { return DIIDHAConstants.General.NullValue; }

            if (results.Count == 0) { return DIIDHAConstants.General.NullValue; }

            int index = DataStorage.OctaneNumberDevNames.FindIndex(p => p == developerName);

            if (index < 0) { return DIIDHAConstants.General.NullValue; }

            string devName = DataStorage.OctaneNumberDevNames[index];

            DIIDHATools.OctaneNumberType octaneType = DIIDHATools.ToEnum<DIIDHATools.OctaneNumberType>(devName);

            OctaneNumber octane = new OctaneNumber(results);

            switch (octaneType)
            {
                case DIIDHATools.OctaneNumberType.Ron: return octane.RON;

                case DIIDHATools.OctaneNumberType.Mon: return octane.MON;
            }

            return DIIDHAConstants.General.NullValue;
        }
        #endregion

        #region Calculate Bromine
        /// <summary>
        /// Returns the bromine number or the bromine index from a BromineNumberCalculation over
        /// results, chosen by the BromineType the name parses to.
        /// </summary>
        public static double CalculateBromine(string developerName, List<BasicComponentResult> results)
        {
            if (String.IsNullOrEmpty(developerName)) { return DIIDHAConstants.General.NullValue; }

            if (results == null) { return DIIDHAConstants.General.NullValue; }

            if (results.Count == 0) { return DIIDHAConstants.General.NullValue; }

            int index = DataStorage.BromineDevNames.FindIndex(p => p == developerName);

            if (index < 0) { return DIIDHAConstants.General.NullValue; }

            string devName = DataStorage.BromineDevNames[index];

            DIIDHATools.BromineType bromineType = DIIDHATools.ToEnum<DIIDHATools.BromineType>(devName);

            BromineNumberCalculation bromine = new BromineNumberCalculation(results);

            switch (bromineType)
            {
                case DIIDHATools.BromineType.Number: return bromine.BromineNumber;

                case DIIDHATools.BromineType.Index: return bromine.BromineIndex;
            }

            return DIIDHAConstants.General.NullValue;
        }
        #endregion

        #region Calculate Dienes
        /// <summary>
        /// Only the TotalDienes type is handled, on mass, volume or mole basis. Any other diene
        /// type or basis, including Area, returns NullValue.
        /// </summary>
        public static double CalculateDienes(string developerName, DIIDHATools.VariableValueType type, List<BasicComponentResult> results)
        {
            if (String.IsNullOrEmpty(developerName)) { return DIIDHAConstants.General.NullValue; }

            if (results == null) { return DIIDHAConstants.General.NullValue; }

            if (results.Count == 0) { return DIIDHAConstants.General.NullValue; }

            int index = DataStorage.DieneDevNames.FindIndex(p => p == developerName);

            if (index < 0) { return DIIDHAConstants.General.NullValue; }

            string devName = DataStorage.DieneDevNames[index];

            DIIDHATools.DieneType dieneType = DIIDHATools.ToEnum<DIIDHATools.DieneType>(devName);

            DieneImpurity dienes = new DieneImpurity(results);

            if (dieneType == DIIDHATools.DieneType.TotalDienes)
            {
                if (type == DIIDHATools.VariableValueType.Mass) { return dienes.TotalDieneMassPercent; }
                if (type == DIIDHATools.VariableValueType.Volume) { return dienes.TotalDieneVolumePercent; }
                if (type == DIIDHATools.VariableValueType.Mole) { return dienes.TotalDieneMolePercent; }
            }

            return DIIDHAConstants.General.NullValue;
        }
        #endregion

        #region Calculate Vapor Pressure
        /// <summary>
        /// Returns RVP in psi or in kPa from a VaporPressure built over results; the unit is chosen
        /// by the name, not by UserPreferences. Elements stored as FORMULA are loaded with the
        /// RvpPsi name and can reach this method.
        /// </summary>
        public static double CalculateVaporPressure(string developerName, List<BasicComponentResult> results)
        {
            if (String.IsNullOrEmpty(developerName)) { return DIIDHAConstants.General.NullValue; }

            if (results == null) { return DIIDHAConstants.General.NullValue; }

            if (results.Count == 0) { return DIIDHAConstants.General.NullValue; }

            int index = DataStorage.VaporPressureDevNames.FindIndex(p => p == developerName);

            if (index < 0) { return DIIDHAConstants.General.NullValue; }

            string devName = DataStorage.VaporPressureDevNames[index];

            DIIDHATools.VaporPressureType pressureType = DIIDHATools.ToEnum<DIIDHATools.VaporPressureType>(devName);

            VaporPressure pressure = new VaporPressure(results);

            switch (pressureType)
            {
                case DIIDHATools.VaporPressureType.RvpPsi: return pressure.RVP_PSI;

                case DIIDHATools.VaporPressureType.RvpKpa: return pressure.RVP_KPA;
            }

            return DIIDHAConstants.General.NullValue;
        }
        #endregion

        #region Calculate Sums
        /// <summary>
        /// Returns InertGasSum.Calculate over results only when the name parses to
        /// InertGasSumType.InertGasSum; any other member of that enum gives NullValue.
        /// </summary>
        public static double CalculateInertGasSum(string developerName, List<BasicComponentResult> results)
        {
            if (String.IsNullOrEmpty(developerName)) { return DIIDHAConstants.General.NullValue; }

            if (results == null) { return DIIDHAConstants.General.NullValue; }

            if (results.Count == 0) { return DIIDHAConstants.General.NullValue; }

            int index = DataStorage.InertGasSumDevNames.FindIndex(p => p == developerName);

            if (index < 0) { return DIIDHAConstants.General.NullValue; }

            string devName = DataStorage.InertGasSumDevNames[index];

            DIIDHATools.InertGasSumType sumType = DIIDHATools.ToEnum<DIIDHATools.InertGasSumType>(devName);

            if (sumType == DIIDHATools.InertGasSumType.InertGasSum) { return InertGasSum.Calculate(results); }

            return DIIDHAConstants.General.NullValue;
        }

        /// <summary>
        /// Returns OxygenateSum.Calculate over results only when the name parses to
        /// OxygenateSumType.OxygenateSum; any other member of that enum gives NullValue.
        /// </summary>
        public static double CalculateOxygenateSum(string developerName, List<BasicComponentResult> results)
        {
            if (String.IsNullOrEmpty(developerName)) { return DIIDHAConstants.General.NullValue; }

            if (results == null) { return DIIDHAConstants.General.NullValue; }

            if (results.Count == 0) { return DIIDHAConstants.General.NullValue; }

            int index = DataStorage.OxygenateSumDevNames.FindIndex(p => p == developerName);

            if (index < 0) { return DIIDHAConstants.General.NullValue; }

            string devName = DataStorage.OxygenateSumDevNames[index];

            DIIDHATools.OxygenateSumType sumType = DIIDHATools.ToEnum<DIIDHATools.OxygenateSumType>(devName);

            if (sumType == DIIDHATools.OxygenateSumType.OxygenateSum) { return OxygenateSum.Calculate(results); }

            return DIIDHAConstants.General.NullValue;
        }

        public static double CalculateCalculatedProperty(string calculatedProperty, List<BasicComponentResult> results)
        {
            return DIIDHAConstants.General.NullValue;
        }
        #endregion
        #endregion

        #endregion

        #region Formula Methods
        /// <summary>
        /// Returns the stored expression for a formula code, or an empty string when the code is
        /// empty or no file exists at its path.
        /// </summary>
        public static string GetFormulaExpression(string formulaCode)
        {
            if (String.IsNullOrEmpty(formulaCode)) { return String.Empty; }

            string formulaPath = GetFormulaFilePath(formulaCode);

            if (Formula.FormulaExists(formulaPath) == false) { return String.Empty; }

            FormulaTools f = new FormulaTools(formulaPath);

            return f.Expression;
        }

        /// <summary>
        /// Joins the formula folder, the platform directory separator, the code and the formula
        /// file extension. For a code Blend1 the result is FormulaFolder, a separator, Blend1 and
        /// then FormulaFileExtension.
        /// </summary>
        public static string GetFormulaFilePath(string formulaCode)
        {
            if (String.IsNullOrEmpty(formulaCode)) { return String.Empty; }

            return ApplicationPaths.FormulaFolder + Path.DirectorySeparatorChar + formulaCode + FileExtensions.FormulaFileExtension;
        }

        #region Helpers
        /// <summary>
        /// The category checks below share one rule: exact, case-sensitive membership in one
        /// DataStorage name list, with null or empty input counting as no match.
        /// </summary>
        public static bool CheckIfVariableIsAGroupType(string element)
        {
            if (String.IsNullOrEmpty(element)) { return false; }

            int index = DataStorage.GroupTypeDevNames.FindIndex(p => p == element);

            if (index < 0) { return false; }

            return true;
        }

        /// <summary>
        /// Searches the thirty carbon lists in order and stops at the first list that holds the
        /// name.
        /// </summary>
        public static bool CheckIfVariableIsACarbonNumberGroupType(string element)
        {
            if (String.IsNullOrEmpty(element)) { return false; }

            foreach (List<string> devNames in GetCarbonNumberDevNames())
            {
                if (devNames.FindIndex(p => p == element) >= 0) { return true; }
            }

            return false;
        }

        public static bool CheckIfVariableIsADistillation(string element)
        {
            if (String.IsNullOrEmpty(element)) { return false; }

            int index = DataStorage.DistillationDevNames.FindIndex(p => p == element);

            if (index < 0) { return false; }

            return true;
        }

        /// <summary>
        /// Unlike the other checks, this one depends on the results list and ignores case. It is
        /// the first check AttemptToCalculateVariable makes, so a component name takes priority
        /// over every category.
        /// </summary>
        public static bool CheckIfVariableIsACompoundChar(string element, List<BasicComponentResult> results)
        {
            if (String.IsNullOrEmpty(element)) { return false; }

            if (results == null) { return false; }

            if (results.Count == 0) { return false; }

            int index = results.FindIndex(r => r.Name.ToUpper() == element.ToUpper());

            if (index < 0) { return false; }

            return true;
        }

        public static bool CheckIfVariableIsAnElementalComposition(string element)
        {
            if (String.IsNullOrEmpty(element)) { return false; }

            int index = DataStorage.ElementalCompositionDevNames.FindIndex(p => p == element);

            if (index < 0) { return false; }

            return true;
        }

        public static bool CheckIfVariableIsACalculatedOctane(string element)
        {
            if (String.IsNullOrEmpty(element)) { return false; }

            int index = DataStorage.CalculatedOctaneDevNames.FindIndex(p => p == element);

            if (index < 0) { return false; }

            return true;
        }

        public static bool CheckIfVariableIsAnOctaneNumber(string element)
        {
            if (String.IsNullOrEmpty(element)) { return false; }

            int index = DataStorage.OctaneNumberDevNames.FindIndex(p => p == element);

            if (index < 0) { return false; }

            return true;
        }

        public static bool CheckIfVariableIsABromine(string element)
        {
            if (String.IsNullOrEmpty(element)) { return false; }

            int index = DataStorage.BromineDevNames.FindIndex(p => p == element);

            if (index < 0) { return false; }

            return true;
        }

        public static bool CheckIfVariableIsADiene(string element)
        {
            if (String.IsNullOrEmpty(element)) { return false; }

            int index = DataStorage.DieneDevNames.FindIndex(p => p == element);

            if (index < 0) { return false; }

            return true;
        }

        public static bool CheckIfVariableIsAVaporPressure(string element)
        {
            if (String.IsNullOrEmpty(element)) { return false; }

            int index = DataStorage.VaporPressureDevNames.FindIndex(p => p == element);

            if (index < 0) { return false; }

            return true;
        }

        public static bool CheckIfVariableIsAnInertGasSum(string element)
        {
            if (String.IsNullOrEmpty(element)) { return false; }

            int index = DataStorage.InertGasSumDevNames.FindIndex(p => p == element);

            if (index < 0) { return false; }

            return true;
        }

        public static bool CheckIfVariableIsAnOxygenateSum(string element)
        {
            if (String.IsNullOrEmpty(element)) { return false; }

            int index = DataStorage.OxygenateSumDevNames.FindIndex(p => p == element);

            if (index < 0) { return false; }

            return true;
        }

        /// <summary>
        /// Converts the integer to its value type text and compares the upper-cased text with
        /// NestedFormula. The match ignores the case of the type text, but NestedFormula itself has
        /// to be upper case for any match.
        /// </summary>
        public static bool CheckIfVariableIsFormula(int valueType)
        {
            string valueTypeString = AdvancedCalculationSectionElementVariableTypes.GetValueTypeString(valueType);

            return valueTypeString.ToUpper() == DIIDHAConstants.FormulaRepository.NestedFormula;
        }

        /// <summary>
        /// Decides which stored value types LoadFormulaFromCode replaces. Group types, carbon
        /// number groups, distillation, dienes, elemental composition and component names are not
        /// blend properties and keep their value type.
        /// </summary>
        public static bool CheckIfVariableIsABlendProperty(string element)
        {
            if (CheckIfVariableIsACalculatedOctane(element)) { return true; }

            if (CheckIfVariableIsAnOctaneNumber(element)) { return true; }

            if (CheckIfVariableIsABromine(element)) { return true; }

            if (CheckIfVariableIsAVaporPressure(element)) { return true; }

            if (CheckIfVariableIsAnInertGasSum(element)) { return true; }

            if (CheckIfVariableIsAnOxygenateSum(element)) { return true; }

            return false;
        }

        /// <summary>
        /// Returns i + 1 for the first list i that holds the name, so a name in Carbon8DevNames, at
        /// index 7, gives 8. A name in several lists gets the lowest carbon number, and 0 means no
        /// list holds it.
        /// </summary>
        public static int GetCarbonNumberFromGroupType(string element)
        {
            List<string>[] carbonNumberDevNames = GetCarbonNumberDevNames();

            for (int i = 0; i < carbonNumberDevNames.Length; i++)
            {
                if (carbonNumberDevNames[i].FindIndex(p => p == element) >= 0) { return i + 1; }
            }

            return 0;
        }
        #endregion
        #endregion
    }
}
