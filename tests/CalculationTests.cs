using System.Collections.Generic;
using A;
using DIIDHA;
using DragonIIDHA;
using DragonIIDHA.Reporting;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The result rules the calculate job and the result panels rest on, over component results.
    /// </summary>
    public class CalculationTests
    {
        static BasicComponentResult Row(string name, string group, double mass, double volume, int dbe, double molecularWeight)
        {
            return new BasicComponentResult { Name = name, Group = group, MassPercent = mass, VolumePercent = volume, component = new ComponentInfo { DBE = dbe, MolecularWeight = molecularWeight } };
        }

        [Fact]
        public void FormulaVariablesReadTheValueTypeTheEditorSaves()
        {
            var results = new List<BasicComponentResult> { Row("Toluene", "A70", 12.5, 10, 4, 92.14) };
            var variables = new List<Variable>
            {
                new Variable { Name = "M", Element = "Toluene", ValueType = ResultUnits.FromDisplayText("Weight %") },
                new Variable { Name = "V", Element = "Toluene", ValueType = ResultUnits.FromDisplayText("Vol. %") },
            };
            string outcome = string.Empty;
            string report = string.Empty;

            Assert.Equal(22.5, FormulaTools.PerformTestCalculation("M+V", ref outcome, ref report, variables, results));
            // The editor's grid names the unit the calculation reads, and a batch with no sample
            // lists no formulas.
            Assert.Equal("Mole %", ResultUnits.ToDisplayText((int)DIIDHATools.VariableValueType.Mole));
            Assert.Null(KF.E(default(VD.TI)));
        }

        [Fact]
        public void MultiRingAromaticsTotalTheRowsOfTwoOrMoreRings()
        {
            var results = new List<BasicComponentResult>
            {
                Row("Toluene", "A70", 12.5, 10, 4, 92.14),
                Row("Naphthalene", "A100", 0.4, 0.3, 7, 128.17),
                Row("2-Methylnaphthalene", "A100", 0.25, 0.2, 7, 142.2),
            };

            JN aromatics = new JN(results);

            Assert.Equal(0.65, aromatics.MultiSubstitutedAromaticsMass);
            Assert.Equal(0.5, aromatics.MultiSubstitutedAromaticsVolume);
        }

        [Fact]
        public void BoilingPointDistributionRunsToTheHighCutpoint()
        {
            new DZ(new NU()).Z(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "data", "sample.cdf"));
            var results = new List<BasicComponentResult>
            {
                new BasicComponentResult { Group = "P50", MassPercent = 50, AccumulatedMassPercent = 50, VolumePercent = 50, AccumulatedVolumePercent = 50, component = new ComponentInfo { BP_C = 36, BP_F = 96.8 } },
                new BasicComponentResult { Group = "A70", MassPercent = 50, AccumulatedMassPercent = 100, VolumePercent = 50, AccumulatedVolumePercent = 100, component = new ComponentInfo { BP_C = 110, BP_F = 230 } },
            };

            List<BPResult> points = new BoilingPointDistribution(results, 10, false).BPDistribution;

            Assert.Equal(110, points.Find(point => point.PercentOff == 100).MassDegC);
        }

        [Fact]
        public void BromineNumberCountsOnlyTheOlefins()
        {
            var results = new List<BasicComponentResult>
            {
                Row("1-Hexene", "O60", 2, 2, 1, 84.16),
                Row("Toluene", "A70", 12.5, 10, 4, 92.14),
                Row("n-Hexane", "P60", 5, 5, 0, 86.18),
                new BasicComponentResult { Name = "Unassigned", Group = "O70", MassPercent = 1 },
            };

            Assert.Equal(3.8, new BromineNumberCalculation(results).BromineNumber);

            // An olefin lump without a DBE counts as one double bond, and its component keeps its DBE.
            var lump = Row("C7 olefins", "O70", 1, 1, 0, 98.19);
            Assert.Equal(1.63, new BromineNumberCalculation(new List<BasicComponentResult> { lump }).BromineNumber);
            Assert.Equal(0, lump.component.DBE);
        }
    }
}
