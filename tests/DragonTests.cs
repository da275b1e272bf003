using System;
using System.Collections.Generic;
using System.IO;
using A;
using DragonIIDHA;
using DragonIIDHA.Reporting;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The DHA program's own code, called as the program joins it, where no hidden-value table
    /// stops it.
    /// </summary>
    public class DragonTests
    {
        static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        [Fact]
        public void OpeningASampleFillsTheStoreEverySampleViewReads()
        {
            new DZ(new NU()).Z(Path.Combine(Data, "sample.cdf"));

            NU sample = new NU();
            Assert.Equal("Gasoline A", sample.get_SampleName());
            Assert.Equal(3, sample.get_PeakCount());
            Assert.Equal(600, new PrimaryDhaData().PointCount);
            Assert.Equal(3, sample.get_DHAObj().Peaks.Count);
        }

        [Fact]
        public void FormulaExpressionsSubstituteLongerNamesFirst()
        {
            string outcome = string.Empty;
            var values = new Dictionary<string, double> { { "C1", 1 }, { "C10", 10 } };

            Assert.Equal(9, DIIDHA.FormulaTools.Evaluate("C10-C1", values, ref outcome));
            Assert.Equal(DIIDHA.DIIDHAConstants.General.NullValue, DIIDHA.FormulaTools.Evaluate("C10*", values, ref outcome));

            // Script names keep their case, and values keep a point under a comma culture.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Assert.Equal(3, DIIDHA.FormulaTools.Evaluate("Math.max(c1, 0.5) * 2", new Dictionary<string, double> { { "C1", 1.5 } }, ref outcome));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ComponentRulesClassifyByName()
        {
            Assert.True(ComponentRules.IsParaffin("n-Heptane"));
            Assert.True(ComponentRules.IsParaffin("N-C7"));
            Assert.True(ComponentRules.IsIsoParaffin("2-Methylpentane"));
            Assert.False(ComponentRules.IsOlefin("n-Heptane"));
            Assert.True(ComponentRules.IsOlefin("1-Hexene"));
            Assert.True(ComponentRules.IsNaphthene("Cyclohexane"));
            Assert.Equal(7, ComponentRules.GetCarbonNumber("C7"));
        }

        [Fact]
        public void GroupSumsRoundEachTermAwayFromZero()
        {
            var results = new List<BasicComponentResult>
            {
                new BasicComponentResult { MassPercent = 0.0625 },
                new BasicComponentResult { MassPercent = 0.0625 },
                new BasicComponentResult { MassPercent = double.NaN },
            };

            Assert.Equal(0.126, TC.Q(results, 2));
            Assert.Equal(0, TC.Q(new List<BasicComponentResult>(), 2));
        }

        [Fact]
        public void RetentionIndexSettingsReadBackUnderACommaCulture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            double ibp = TK.U, fbp = TK.N, window = TK.C;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                // The options form writes them through TK (MT).
                TK.set_U(950.5);
                TK.set_N(1150.5);
                TK.set_C(12.5);
                Assert.Equal(new[] { 950.5, 1150.5, 12.5 }, new[] { Dragon.Settings.CONFIG.RetentionIndex_IBP_Min, Dragon.Settings.CONFIG.RetentionIndex_FBP_Max, Dragon.Settings.CONFIG.RetentionIndex_AlternativeCompRISearchWindow });
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                TK.set_U(ibp);
                TK.set_N(fbp);
                TK.set_C(window);
            }
        }

        [Fact]
        public void HoldingFilePeaksAreReadBetweenTheTags()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[]
            {
                "[HOLDING FILE]",
                "FileName=" + file,
                "DataFilePath=" + Path.GetDirectoryName(file),
                "SampleName=Gasoline A",
                "PeakCount=0",
                "[END]",
                "[MASTER LIBRARY]",
                "FileName=DataBase.dat",
                "[LIBRARY]",
                "LibraryCount=412",
                "[END]",
                "[PEAKS]",
                "Peak 1,P5,12.5,500,n-Pentane,P5,500",
                "short,line",
                "Peak 2,A6,30.1,x,Benzene,A6,652",
                "Peak 3,A7,48.0,765.4,Toluene,A7,765",
                "[END]",
                "Peak 4,A8,60,800,Xylene,A8,800",
            });
            try
            {
                bool valid = false;
                var peaks = ADragonApp.DI.DragonHoldingFileFunctions.getHoldingPeaks(file, ref valid);

                Assert.True(valid);
                Assert.Equal(new[] { "Peak 1", "Peak 3" }, peaks.ConvertAll(p => p.PeakName));
                Assert.Equal(765.4, peaks[1].PeakRI);
                Assert.Equal("Toluene", peaks[1].ComponentName);

                // The open check reads the header the save writes.
                string error = string.Empty;
                var open = new ADragonApp.DI.DragonFile { ShortFileName = file, SampleName = "Gasoline A" };
                Assert.True(ADragonApp.DI.DragonHoldingFileFunctions.OpenDragonHoldingFileSaveCheck(open, file, ref error), error);

                // The numbers keep their point under a comma culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                Assert.Equal(765.4, ADragonApp.DI.DragonHoldingFileFunctions.getHoldingPeaks(file, ref valid)[1].PeakRI);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                File.Delete(file);
            }
        }
    }
}
