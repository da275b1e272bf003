/*
 * Computes blend properties from a list of per-component results. Each calculator skips rows with
 * a null component, a missing group or NaN inputs, as its own checks require, and stores a
 * weighted sum rounded to fixed or configured decimals. Octane, vapor pressure, particulate and
 * the GN value are computed once in their constructors and then read through properties. The
 * carbon-number tables are static factories that return one row per carbon number from 1 up to one
 * past the int CD.HU gives for the cut-point string, or null when CD.UU gives none.
 * WindowsFormulationPropertyTables keeps its results in static lists shared by every caller, and B
 * clears them together.
 */
using System;
using System.Collections.Generic;
using static VD;
using System.Diagnostics;

namespace A
{
    /// <summary>
    /// All four lists are static, so every instance and every caller share one set of results.
    /// Creating an instance with the kind constructor overwrites FormulaResults for everyone. After
    /// B, readers must be ready for null, not just for an empty list.
    /// </summary>
    public sealed class WindowsFormulationPropertyTables
    {
        #region Members
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private static List<XN> formulaResults;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private static List<CarbonNumberandGroupType> carbonNumberAndGroupMass;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private static List<CarbonNumberandGroupType> carbonNumberAndGroupVolume;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private static List<CarbonNumberandGroupType> carbonNumberAndGroupMole; 
        #endregion
        #region Properties
        /// <summary>
        /// Null before the first batch run and after B. It is an empty list when the batch list
        /// came back null, so an empty run can be told apart from a cleared one.
        /// </summary>
        public static List<XN> FormulaResults { get => formulaResults; set => formulaResults = value; }
        public static List<CarbonNumberandGroupType> CarbonNumberAndGroupMass { get => carbonNumberAndGroupMass; set => carbonNumberAndGroupMass = value; }
        public static List<CarbonNumberandGroupType> CarbonNumberAndGroupVolume { get => carbonNumberAndGroupVolume; set => carbonNumberAndGroupVolume = value; }
        public static List<CarbonNumberandGroupType> CarbonNumberAndGroupMole { get => carbonNumberAndGroupMole; set => carbonNumberAndGroupMole = value; } 
        #endregion
        #region Initialization
        /// <summary>
        /// Leaves the shared static lists exactly as they were.
        /// </summary>
        public WindowsFormulationPropertyTables()
        {

        }
        /// <summary>
        /// Runs the formula batch of this kind (VD.BI.Ca, the one kind there is): every formula
        /// of the batch list (CD.PR, the list the callers size their progress message by) is
        /// worked out through FormulaTools from the current component results, and the results
        /// replace FormulaResults.
        /// </summary>
        public WindowsFormulationPropertyTables(VD.BI kind)
        {
            List<XN> results = new List<XN>();
            // If CD.PR returns null, the loop is skipped and FormulaResults still gets the empty
            // list built above.
            List<string> names = CD.PR();
            if (names != null)
            {
                foreach (string name in names)
                {
                    // A fresh outcome is used for each formula. The text AttemptToCalculateFormula
                    // writes back through ref is not stored in the XN.
                    string outcome = string.Empty;
                    XN result = new XN();
                    result.FormulaName = name;
                    result.Expression = global::DIIDHA.FormulaTools.GetFormulaExpression(name);
                    // Every formula is evaluated against S.ComponentResults as it stands at this
                    // moment. Results keep the order of the names.
                    result.Result = global::DIIDHA.FormulaTools.AttemptToCalculateFormula(name, S.ComponentResults, ref outcome);
                    results.Add(result);
                }
            }
            // The shared list is replaced only after every formula has been evaluated. If a call
            // throws partway through, the previous FormulaResults stays in place.
            WindowsFormulationPropertyTables.FormulaResults = results;
        }
        #endregion
        #region Methods
        public void L()
        {

        }
        /// <summary>
        /// Resets all four shared lists to null in one step. Code that reads them afterwards has to
        /// null-check each one.
        /// </summary>
        public static void B()
        {
            WindowsFormulationPropertyTables.FormulaResults = null;
            WindowsFormulationPropertyTables.CarbonNumberAndGroupMass = null;
            WindowsFormulationPropertyTables.CarbonNumberAndGroupVolume = null;
            WindowsFormulationPropertyTables.CarbonNumberAndGroupMole = null;
        } 
        #endregion
    }
    public sealed class GN
    {
        #region Members
        /// <summary>
        /// Unrounded running sum. Only the rounded figure is exposed, through MaleicAnhydrideValue.
        /// </summary>
        private double maleicAnhydrideTotal = 0.0d;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private double maleicAnhydrideValue = 0.0d; 
        #endregion
        #region Properties
        public double MaleicAnhydrideValue { get => this.maleicAnhydrideValue; set => this.maleicAnhydrideValue = value; } 
        #endregion
        #region Initialization
        /// <summary>
        /// A null or empty list leaves MaleicAnhydrideValue at 0.
        /// </summary>
        public GN(List<BasicComponentResult> groupTypes)
        {
            if (groupTypes == null) return;
            if (groupTypes.Count == 0) return;
            this.CalculateMaleicAnhydrideValue(groupTypes);
        } 
        #endregion
        #region Methods
        private void CalculateMaleicAnhydrideValue(List<BasicComponentResult> groupTypes)
        {
            // Reset before the guards, so a repeated call on an empty list also leaves the total
            // at zero.
            this.maleicAnhydrideTotal = 0.0d;
            if (groupTypes == null) return;
            if (groupTypes.Count == 0) return;
            foreach (BasicComponentResult gt in groupTypes)
            {
                if (string.IsNullOrEmpty(gt.Group)) continue;
                // Only groups that ComponentInfo.QE accepts count toward the value. Rows with an empty group,
                // NaN mass percent, or a missing or NaN molecular weight are also skipped.
                if (ComponentInfo.QE(gt.Group)==false) continue;
                if (Double.IsNaN(gt.MassPercent)) continue;
                if (gt.component == null) continue;
                if (Double.IsNaN(gt.component.MolecularWeight)) continue;
                // Each accepted row adds MassPercent / MolecularWeight * 98 * 100. For example,
                // MassPercent 2 with MolecularWeight 98 adds 2 / 98 * 9800 = 200.
                double moles = gt.MassPercent / gt.component.MolecularWeight;
                maleicAnhydrideTotal += moles * (Double)98.0 * (Double)100.0;
            }
            // Rounded to two decimals, so a total of 200.004 is reported as 200.
            MaleicAnhydrideValue = Math.Round(maleicAnhydrideTotal, 2);
        }
        #endregion
    }
    public sealed partial class JN
    {
        #region Members
        private double E = 0.0d;
        private double T = 0.0d;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private double V = 0.0d;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private double Z = 0.0d;
        #endregion
        #region Properties
        public double MultiSubstitutedAromaticsMass { get => this.V; set => this.V = value; }
        public double MultiSubstitutedAromaticsVolume { get => this.Z; set => this.Z = value; } 
        #endregion
        #region Initialization
        /// <summary>
        /// A null or empty list leaves both mass and volume properties at 0. Otherwise the whole
        /// list is handed to L.
        /// </summary>
        public JN(List<BasicComponentResult> test)
        {
            if (test == null) return;
            if (test.Count == 0) return;
            this.L(test);
        } 
        #endregion
    }
    /// <summary>
    /// RON and MON are independent volume-weighted sums over the same list. Each is computed once
    /// by the constructor.
    /// </summary>
    public sealed class OctaneNumber
    {
        #region Members
        private double ronTotal = 0.0d;
        private double monTotal = 0.0d;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private double ron = 0.0d;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private double mon = 0.0d;
        #endregion
        #region Properties
        public double RON { get => this.ron; set => this.ron = value; }
        public double MON { get => this.mon; set => this.mon = value; } 
        #endregion
        #region Initialization
        public OctaneNumber(List<BasicComponentResult> test)
        {
            if (test == null) return;
            if (test.Count == 0) return;

            // RON and MON read the same rows, but a row with a NaN RON can still count toward MON,
            // and the reverse.
            this.CalculateRON(test);
            this.CalculateMON(test);
        }
        #endregion
        #region Methods
        private void CalculateRON(List<BasicComponentResult> test)
        {
            // Reset before the guards, so an empty list yields RON 0.
            this.ronTotal = 0.0d;
            if (test == null) return;
            if (test.Count == 0) return;

            foreach (BasicComponentResult t in test)
            {
                if (t.component == null) continue;
                if (Double.IsNaN(t.VolumePercent)) continue;
                if (Double.IsNaN(t.component.RON)) continue;
                double contribution = 0.0d;
                // Volume-weighted: a row at 20 volume percent with RON 90 adds 20 * 90 / 100 = 18.
                contribution = (t.VolumePercent * t.component.RON) / 100.0d;
                // NaN and negative contributions are forced to 0, so a single row can never lower
                // the total.
                if (Double.IsNaN(contribution)) contribution = 0.0d;
                if (contribution < 0.0d) contribution = 0.0d;
                this.ronTotal += contribution;
            }
            // The rounding digits come from CD.BU. Math.Round throws ArgumentOutOfRangeException
            // if that value is below 0 or above 15.
            int digitsAfterDecimal = CD.BU();
            this.RON = Math.Round(this.ronTotal, digitsAfterDecimal);
        }

        /// <summary>
        /// Mirrors CalculateRON using component.MON. Changes to the row filters should be kept in
        /// step between the two.
        /// </summary>
        private void CalculateMON(List<BasicComponentResult> test)
        {
            this.monTotal = 0.0d;

            if (test == null) return;
            if (test.Count == 0) return;

            foreach (BasicComponentResult t in test)
            {
                if (t.component == null) continue;
                if (Double.IsNaN(t.VolumePercent)) continue;
                if (Double.IsNaN(t.component.MON)) continue;
                double contribution = 0.0d;
                contribution = (t.VolumePercent * t.component.MON) / 100.0d;
                if (Double.IsNaN(contribution)) contribution = 0.0d;
                if (contribution < 0.0d) contribution = 0.0d;
                this.monTotal += contribution;
            }
            // Uses the same CD.BU digit count as RON, so both numbers are always shown to the same
            // precision.
            int digitsAfterDecimal = CD.BU();
            this.MON = Math.Round(this.monTotal, digitsAfterDecimal);
        }
        #endregion
    }
    /// <summary>
    /// Computes a mass-weighted particulate total from each component's PMI_Factor.
    /// </summary>
    public sealed class SN
    {
        #region Members
        private double particulateTotal = 0.0d;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private double totalParticulateMatter = 0.0d; 
        #endregion
        #region Properties

        public double TotalParticulateMatter { get => this.totalParticulateMatter; set => this.totalParticulateMatter = value; }

        #endregion
        #region Initialization
        public SN(List<BasicComponentResult> test)
        {

            if (test == null) return;
            if (test.Count == 0) return;

            this.CalculateParticulateMatter(test);
        }
        #endregion
        #region Methods
        private void CalculateParticulateMatter(List<BasicComponentResult> test)
        {
            // Unlike the other calculators, the guards come before the reset, though the
            // constructor never calls this with an empty list anyway.
            if (test == null) return;
            if (test.Count == 0) return;

            this.particulateTotal = 0.0d;

            foreach (BasicComponentResult t in test)
            {
                if (t.component == null) continue;
                if (Double.IsNaN(t.MassPercent)) continue;
                if (Double.IsNaN(t.component.PMI_Factor)) continue;
                // There is no division by 100 and no clamping here. MassPercent 5 with PMI_Factor
                // 0.4 adds 2.0, and a negative factor lowers the total.
                this.particulateTotal += t.MassPercent * t.component.PMI_Factor;
            }
            int digitsAfterDecimal = 2;
            TotalParticulateMatter = Math.Round(this.particulateTotal, digitsAfterDecimal);
        } 
        #endregion
    }
    /// <summary>
    /// Produces a volume-weighted vapor pressure in psi plus the same figure converted to kPa.
    /// </summary>
    public sealed class VaporPressure
    {
        #region Members
        private double rvpPsiTotal = 0.0d;
        private double rvpKpaTotal = 0.0d;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private double rvpPsi = 0.0d;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private double rvpKpa = 0.0d; 
        #endregion
        #region Properties
        public double RVP_PSI { get => this.rvpPsi; set => this.rvpPsi = value; }
        public double RVP_KPA { get => this.rvpKpa; set => this.rvpKpa = value; } 
        #endregion
        #region Initialization
        public VaporPressure(List<BasicComponentResult> test)
        {
            if (test == null) return;
            if (test.Count == 0) return;

            this.CalculateRVP(test);
        } 
        #endregion
        #region Methods
        private void CalculateRVP(List<BasicComponentResult> test)
        {
            this.rvpPsiTotal = 0.0d;
            this.rvpKpaTotal = 0.0d;

            if (test == null) return;
            if (test.Count == 0) return;

            foreach (BasicComponentResult t in test)
            {
                if (t.component == null) continue;
                // A row needs a non-empty group to count here, which the octane sums do not
                // require.
                if (string.IsNullOrEmpty(t.Group)) continue;
                if (Double.IsNaN(t.VolumePercent)) continue;
                double contribution = 0.0d;
                // component.RVP is not NaN-checked on its own. A NaN RVP makes the contribution
                // NaN, and the next line turns that into 0.
                contribution = (t.VolumePercent * t.component.RVP) / 100.0d;
                if (Double.IsNaN(contribution)) contribution = 0.0d;
                if (contribution < 0.0d) contribution = 0.0d;
                this.rvpPsiTotal += contribution;
            }
            // Converts with the psi-to-kPa factor from the unrounded psi total, and only then
            // rounds both. For example, 0.8 psi gives 5.5158, reported as 5.52 kPa.
            this.rvpKpaTotal = this.rvpPsiTotal * 6.894744825494d;
            int digitsAfterDecimal = 2;
            RVP_PSI = Math.Round(this.rvpPsiTotal, digitsAfterDecimal);
            RVP_KPA = Math.Round(this.rvpKpaTotal, digitsAfterDecimal);
        } 
        #endregion
    }
    /// <summary>
    /// One row of the molecular-weight table: a carbon number and its mass-weighted molecular
    /// weight.
    /// </summary>
    public sealed class MN
    {
        #region Members
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int carbonNumber;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private double averageMolecularWeight; 
        #endregion
        #region Properties
        public int CarbonNumber { get => this.carbonNumber; set => this.carbonNumber = value; }
        public double AverageMolecularWeight { get => this.averageMolecularWeight; set => this.averageMolecularWeight = value; } 
        #endregion
        #region Methods
        /// <summary>
        /// Returns null when CD.UU gives no cut points. Otherwise, if CD.HU returns n, the list has
        /// n + 1 rows numbered 1 through n + 1; for example, 12 gives rows 1 to 13.
        /// </summary>
        public static List<MN> E(List<BasicComponentResult> test)
        {
            string cutPoints = CD.UU();
            if (string.IsNullOrEmpty(cutPoints)) return null;
            int maxCarbonNumber = CD.HU(cutPoints);
            List<MN> results = new List<MN>();
            for (int index = 0; index < maxCarbonNumber + 1; index += 1)
            {
                MN op = new MN();
                int number = index + 1;
                op.CarbonNumber = number;
                // The row's value is a weighted sum rather than a mean divided by the matching
                // mass. Two carbon-6 rows at 10% with weight 86 and 5% with weight 84 give 8.6 +
                // 4.2 = 12.8.
                op.AverageMolecularWeight = MN.AverageForCarbonNumber(number, test);
                results.Add(op);
            }
            return results;
        }
        private static double AverageForCarbonNumber(int carbonNumber, List<BasicComponentResult> test)
        {
            if (test == null) return 0.0d;
            if (test.Count == 0) return 0.0d;
            // Carbon numbers above 120 return 0 without scanning the list.
            if (carbonNumber > 120) return 0.0d;

            double total = 0.0d;

            foreach (BasicComponentResult t in test)
            {
                if (t.component == null) continue;
                // A null group is skipped before ComponentInfo.UZ is called, but an empty group is still
                // passed on.
                if (t.Group == null) continue;
                int groupCarbonNumber = ComponentInfo.UZ(t.Group);
                // A row counts only when the carbon number ComponentInfo.UZ derives from its group
                // equals the requested number exactly.
                if (groupCarbonNumber != carbonNumber) continue;
                if (Double.IsNaN(t.component.MolecularWeight)) continue;
                // Zero or negative weights and percentages are skipped outright, where the octane
                // sums clamp negative contributions afterward instead.
                if (t.component.MolecularWeight <= 0.0d) continue;
                if (Double.IsNaN(t.MassPercent)) continue;
                if (t.MassPercent <= 0.0d) continue;

                total += (t.MassPercent * t.component.MolecularWeight) / 100.0d;
            }
            int digitsAfterDecimal = 2;
            return Math.Round(total, digitsAfterDecimal);
        }
        /// <summary>
        /// Computes the same weighted sum as AverageForCarbonNumber but across every row, whatever
        /// its group. For example, 50% at weight 100 plus 50% at weight 120 gives 110.
        /// </summary>
        public static double L(List<BasicComponentResult> test)
        {
            if (test == null) return 0.0d;
            if (test.Count == 0) return 0.0d;

            double Grams = 0.0d;
            foreach (BasicComponentResult t in test)
            {
                if (t.component == null) continue;
                if (Double.IsNaN(t.component.MolecularWeight)) continue;
                if (t.component.MolecularWeight <= 0.0d) continue;
                if (Double.IsNaN(t.MassPercent)) continue;
                if (t.MassPercent <= 0.0d) continue;

                Grams = Grams + (t.MassPercent * t.component.MolecularWeight) / 100.0d;

            }
            int digitsAfterDecimal = 2;
            return Math.Round(Grams, digitsAfterDecimal);
        } 
        #endregion
    }
    /// <summary>
    /// One row of the density table: a carbon number and its volume-weighted relative density.
    /// </summary>
    public sealed class VC
    {
        #region Members
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private int carbonNumber;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private double averageRelativeDensity; 
        #endregion
        #region Properties
        public int CarbonNumber { get => this.carbonNumber; set => this.carbonNumber = value; }
        public double AverageRelativeDensity { get => this.averageRelativeDensity; set => this.averageRelativeDensity = value; } 
        #endregion
        #region Methods
        /// <summary>
        /// Same row count and cut-point rule as MN.E, so the two tables line up carbon number for
        /// carbon number.
        /// </summary>
        public static List<VC> E(List<BasicComponentResult> test)
        {
            string cutPoints = CD.UU();
            if (string.IsNullOrEmpty(cutPoints)) return null;
            int maxCarbonNumber = CD.HU(cutPoints);
            List<VC> results = new List<VC>();
            for (int index = 0; index < maxCarbonNumber + 1; index += 1)
            {
                VC op = new VC();
                int number = index + 1;
                op.CarbonNumber = number;
                op.AverageRelativeDensity = VC.AverageForCarbonNumber(number, test);
                results.Add(op);
            }
            return results;
        }
        /// <summary>
        /// Returns 0 for a null or empty list or a carbon number above 120. A null group is skipped
        /// before ComponentInfo.UZ is called.
        /// </summary>
        private static double AverageForCarbonNumber(int carbonNumber, List<BasicComponentResult> test)
        {
            if (test == null) return 0.0d;
            if (test.Count == 0) return 0.0d;
            if (carbonNumber > 120) return 0.0d;

            double total = 0.0d;

            foreach (BasicComponentResult t in test)
            {
                if (t.component == null) continue;
                if (t.Group == null) continue;
                int groupCarbonNumber = ComponentInfo.UZ(t.Group);
                if (groupCarbonNumber != carbonNumber) continue;
                if (Double.IsNaN(t.component.RelativeDensity)) continue;
                if (t.component.RelativeDensity <= 0.0d) continue;
                if (Double.IsNaN(t.VolumePercent)) continue;
                if (t.VolumePercent <= 0.0d) continue;

                // Volume-weighted: 30 volume percent at relative density 0.7 adds 0.21.
                total += (t.VolumePercent * t.component.RelativeDensity) / 100.0d;
            }
            int digitsAfterDecimal = 2;
            return Math.Round(total, digitsAfterDecimal);
        }
        /// <summary>
        /// Volume-weighted density over every row regardless of group. For example, 60% at 0.7 plus
        /// 40% at 0.8 gives 0.42 + 0.32 = 0.74.
        /// </summary>
        public static double L(List<BasicComponentResult> test)
        {
            if (test == null) return 0.0d;
            if (test.Count == 0) return 0.0d;

            double Grams = 0.0d;
            foreach (BasicComponentResult t in test)
            {
                if (t.component == null) continue;
                if (Double.IsNaN(t.component.RelativeDensity)) continue;
                if (t.component.RelativeDensity <= 0.0d) continue;
                if (Double.IsNaN(t.VolumePercent)) continue;
                if (t.VolumePercent <= 0.0d) continue;

                Grams = Grams + (t.VolumePercent * t.component.RelativeDensity) / 100.0d;

            }
            int digitsAfterDecimal = 2;
            return Math.Round(Grams, digitsAfterDecimal);
        } 
        #endregion
    }
    /// <summary>
    /// One table row per carbon number, holding the eight per-type totals and their rounded sum.
    /// Lists of these feed the shared mass, volume and mole tables.
    /// </summary>
    public sealed class CarbonNumberandGroupType
    {
        #region Members
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private string carbonNumber = null;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private double paraffinTotal;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private double isoParaffinTotal;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private double aromaticsTotal;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private double naphthenesTotal;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private double olefinsTotal;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private double oxygenatesTotal;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private double unknownsTotal;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private double plusTotal;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private double carbonNumberGroupsTotal;
        /// <summary>
        /// F never sets this, so rows it builds leave Concentration null.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private LI concentration;
        #endregion
        #region Properties
        public string CarbonNumber { get => this.carbonNumber; set => this.carbonNumber = value; }
        public double ParaffinTotal { get => this.paraffinTotal; set => this.paraffinTotal = value; }
        public double IsoParaffinTotal { get => this.isoParaffinTotal; set => this.isoParaffinTotal = value; }
        public double AromaticsTotal { get => this.aromaticsTotal; set => this.aromaticsTotal = value; }
        public double NaphthenesTotal { get => this.naphthenesTotal; set => this.naphthenesTotal = value; }
        public double OlefinsTotal { get => this.olefinsTotal; set => this.olefinsTotal = value; }
        public double OxygenatesTotal { get => this.oxygenatesTotal; set => this.oxygenatesTotal = value; }
        public double UnknownsTotal { get => this.unknownsTotal; set => this.unknownsTotal = value; }
        public double PlusTotal { get => this.plusTotal; set => this.plusTotal = value;}
        public double CarbonNumberGroupsTotal { get => this.carbonNumberGroupsTotal; set => this.carbonNumberGroupsTotal = value;}
        public LI Concentration { get => this.concentration; set => this.concentration = value;} 
        #endregion
        #region Methods
        /// <summary>
        /// Returns null when CD.UU gives no cut points. Otherwise it returns n + 1 rows, labelled
        /// C1 onward, where n is what CD.HU returns.
        /// </summary>
        public static List<CarbonNumberandGroupType> F(LI concentration)
        {
            List<CarbonNumberandGroupType> op = new List<CarbonNumberandGroupType>();
            string cutPoints = CD.UU();
            if (string.IsNullOrEmpty(cutPoints)) return null;
            int maxCarbonNumber = CD.HU(cutPoints);
            // The decimal count from ID.A is used both inside H and for the row sum. Math.Round
            // throws if it is outside 0 to 15.
            int decimals = ID.A();

            for (int index = 0; index < maxCarbonNumber + 1; index += 1)
            {
                CarbonNumberandGroupType item = new CarbonNumberandGroupType();
                // The label is one-based ("C" prefix plus index + 1) and the value passed to H
                // below is the same one-based number, so the row labelled C1 holds the totals for
                // carbon number 1.
                string label = CarbonNumberLabel.CarbonNumber + (index + 1);
                // This is the same loop that builds label index + 1, so label and lookup always
                // match. Changing either side shifts every row's totals against its label.
                int number = index + 1;
                item.CarbonNumber = label;
                item.ParaffinTotal = CarbonNumberandGroupType.H(number, EI.Pro, concentration);
                item.IsoParaffinTotal = CarbonNumberandGroupType.H(number, EI.Iso, concentration);
                item.AromaticsTotal = CarbonNumberandGroupType.H(number, EI.Aro, concentration);
                item.NaphthenesTotal = CarbonNumberandGroupType.H(number, EI.Nap, concentration);
                item.OlefinsTotal = CarbonNumberandGroupType.H(number, EI.Ole, concentration);
                item.OxygenatesTotal = CarbonNumberandGroupType.H(number, EI.Oxy, concentration);
                item.UnknownsTotal = CarbonNumberandGroupType.H(number, EI.Una, concentration);
                item.PlusTotal = CarbonNumberandGroupType.H(number, EI.PluCar, concentration);
                // Sums the eight totals, each already rounded by H, and rounds again. For example,
                // 1.25 + 2.5 + 0 + … with two decimals gives 3.75.
                double sum = item.ParaffinTotal + item.IsoParaffinTotal + item.AromaticsTotal + item.NaphthenesTotal + item.OlefinsTotal + item.OxygenatesTotal + item.UnknownsTotal + item.PlusTotal;
                item.CarbonNumberGroupsTotal = Math.Round(sum, decimals);
                op.Add(item);
            }
            return op;
        }
        /// <summary>
        /// Function to provide the total percent of each of the 8 component types for a given carbon number.
        /// </summary>
        /// <param name="carbonNumber">cabon number 1-40</param>
        /// <param name="componentType">the compnent type</param>
        /// <param name="concentration">the concentrations to search</param>
        /// <returns></returns>
        public static double H(int carbonNumber, EI componentType, LI concentration)
        {
            // Carbon numbers above 40 return an unrounded 0, so any row F builds past C40 shows
            // all-zero totals. No lower bound is checked before TC.G is called.
            if (carbonNumber > 40) return 0.0d;

            int decimals = ID.A();

            // Returns TC.G's value for this carbon number, type and concentration set, rounded to
            // the ID.A decimal count.
            return Math.Round(TC.G(carbonNumber, componentType, concentration), decimals);
        }
        public static double U(int carbonNumber, EI componentType, LI concentration)
        {
            return 0.0d;
        }
        #endregion
    }
}
