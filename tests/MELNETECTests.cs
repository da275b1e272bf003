/*
 * Opens the sample netCDF files through DHAObject and checks what it reads: the ANDI header, the
 * chromatogram points, the peaks, the defaults left when DHA attributes are absent, and the DHA
 * results of a .dha file. The save tests write a .dha into a temporary folder owned by the test
 * instance, reopen it with a fresh DHAObject and compare its simple properties and collection
 * items. A value dropped on either the write side or the read side therefore shows up. Collections
 * are indexed from 1 throughout, and the last test reads signal values back by time and by time
 * window.
 */
using System;
using System.IO;
using System.Linq;
using MELNETEC;
using netCDF_AX;
using Xunit;

namespace Tests
{
    /// <summary>
    /// MELNETEC's DHAObject on the files in data/, made by scipy's netCDF writer (data/make_data.py):
    /// sample.cdf (ANDI, 600 points over 60 s in pA, peaks at 12, 30 and 48 s), sample.dha (the same
    /// run with DHA results) and nopeaks.cdf (no peak_number dimension).
    /// </summary>
    public class MELNETECTests : IDisposable
    {
        /// <summary>
        /// Return codes of OpenFile and SaveDHAFile, following the COM convention: 0 for success, 1
        /// for the S_FALSE result that a missing file or a file without peaks gives.
        /// </summary>
        const int S_OK = 0, S_FALSE = 1;
        /// <summary>
        /// A fresh GUID per instance gives each test its own folder, since xUnit builds a new class
        /// instance for every test, so saved files never collide.
        /// </summary>
        readonly string _temp = Path.Combine(Path.GetTempPath(), "melnetec-" + Guid.NewGuid().ToString("N"));

        public MELNETECTests() => Directory.CreateDirectory(_temp);

        /// <summary>
        /// Deletes recursively, removing every file a save test wrote.
        /// </summary>
        public void Dispose() => Directory.Delete(_temp, true);

        /// <summary>
        /// Resolved against the folder of the test binaries, so the data files must be copied under
        /// data beside the build output.
        /// </summary>
        static string Data(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);

        /// <summary>
        /// Checks the return code here, so a failed open stops the test at the open rather than at
        /// a later property read.
        /// </summary>
        static DHAObject Open(string file, bool loadAll)
        {
            var dha = new DHAObject();
            Assert.Equal(S_OK, dha.OpenFile(file, loadAll));
            return dha;
        }

        [Fact]
        public void OpenFile_ReadsAndiChromatogramAndPeaks()
        {
            DHAObject dha = Open(Data("sample.cdf"), false);

            Assert.Equal("Gasoline A", dha.SampleName);
            Assert.Equal("LAB-42", dha.SampleID);
            Assert.Equal("jdoe", dha.Operator);
            // The expected text is formatted with the current culture, so the month abbreviation
            // follows the machine's settings.
            Assert.Equal(new DateTime(2016, 9, 20, 15, 45, 57).ToString("dd-MMM-yy HH:mm:ss"), dha.SampleDate);
            Assert.Equal(600, dha.PointCount);
            // 600 points over 60 s lie 0.1 s apart, so index 300 is at 30 s; the value 0.5 means
            // the times are given in minutes.
            Assert.Equal(0.5, ((double[])dha.PlotTimes)[300], 9);
            Assert.Equal(510, ((double[])dha.PlotPoints)[300], 3); // pA are scaled by 10
            // RawMin and RawMax are scaled like the points; the maximum of 1010 lies above the
            // benzene apex of 510, so it comes from one of the other peaks.
            Assert.Equal(10, dha.RawMin, 3);
            Assert.Equal(1010, dha.RawMax, 3);
            Assert.Equal(3, dha.PeakCount);
            // Index 2 is the second of the three peaks, the one at 30 s.
            PeakItem benzene = dha.Peaks.Get_Item(2);
            Assert.Equal("Benzene", benzene.Name);
            Assert.Equal(0.5, benzene.Time, 9); // 30 s
            Assert.Equal(443.125, benzene.Area, 3);
            Assert.Equal(510, benzene.Height, 3);
            Assert.Equal(10, benzene.Base, 3); // the lower of the baseline values 2.0 and 1.0, scaled
        }

        /// <summary>
        /// A file without the peak_number dimension and a file that does not exist both give
        /// S_FALSE rather than an exception, and both leave no peaks.
        /// </summary>
        [Theory]
        [InlineData("nopeaks.cdf")]
        [InlineData("missing.cdf")]
        public void OpenFile_WithoutPeaksOrFile_GivesSFalse(string name)
        {
            var dha = new DHAObject();
            Assert.Equal(S_FALSE, dha.OpenFile(Data(name), false));
            Assert.Equal(0, dha.PeakCount);
        }

        [Fact]
        public void OpenFile_MissingAttributesKeepDefaults()
        {
            // loadAll is true on a plain ANDI file, which has none of the DHA attributes, so each
            // property keeps its default.
            DHAObject dha = Open(Data("sample.cdf"), true);

            Assert.Equal(DHAObject.Methods.mD6730, dha.Method);
            Assert.Equal(100, dha.Normalization_Factor);
            Assert.Equal(1, dha.SampleWeight);
            Assert.Equal(-1, dha.Report_Precision);
            Assert.Equal("-1", dha.Output_LegacyFormat);
            Assert.Equal("NONE", dha.InternalStd_Name);
            Assert.Equal(0, dha.Components.Get_Count());

            // A reload resets what the earlier file or the user set.
            dha.InternalStd_Name = "Toluene";
            dha.Location = "Lab 2";
            Assert.Equal(S_OK, dha.OpenFile(Data("sample.cdf"), true));
            Assert.Equal("NONE", dha.InternalStd_Name);
            // Location goes back to the empty string, not to null.
            Assert.Equal("", dha.Location);
        }

        [Fact]
        public void OpenFile_LoadAll_ReadsDhaResults()
        {
            DHAObject dha = Open(Data("sample.dha"), true);

            Assert.Equal(DHAObject.Methods.mD6729, dha.Method);
            Assert.Equal(0.25, dha.A_Thresh);
            Assert.Equal(3, dha.Report_Precision);
            Assert.Equal("ref.dha", dha.ReferenceFileName);
            ComponentItem toluene = dha.Components.Get_Item(3);
            // Gathering the fields into object arrays lets one assertion check them all and show
            // every value when it fails.
            Assert.Equal(new object[] { "Toluene", "A", 757.0, 92.14, 112, 4, 118.0 },
                new object[] { toluene.Name, toluene.Group, toluene.Retention_Index, toluene.Molecular_Weight, toluene.Octane_Value, toluene.DBE, toluene.RON });
            PrimaryItem reference = dha.References.Get_Item(1);
            Assert.Equal(new object[] { "Benzene", 0.5, "Toluene", 1.6 },
                new object[] { reference.Name, reference.Retention_Time, reference.Secondary_Name, reference.Secondary_Relative_Retention_Time });
            Assert.Equal("ron.frm", dha.Formulas.Get_Item(2).Name);
            IDRangeItem range = dha.IDRanges.Get_Item(1);
            Assert.Equal(new object[] { 5, 9, "P" }, new object[] { range.IDStart, range.IDEnd, range.IDGroup });

            // The second carbon-distribution row is C6, with its oxygenates flag set.
            CarbonItem c6 = dha.Report.CarbonDist.Get_Item(2);
            Assert.Equal(new object[] { "C6", 6, 14.0, 15.0, true }, new object[] { c6.Name, c6.Cnum, c6.Olefins_Mol, c6.Oxygenates_Mol, c6.IsOxy });
            BPDistItem fbp = dha.Report.BPDist.Get_Item(2);
            // The second boiling-point row is the final boiling point, not the initial one.
            Assert.Equal(new object[] { 110.6, false, true }, new object[] { fbp.BPC, fbp.IBP, fbp.FBP });
            Assert.Equal(2, dha.Report.CompIDList.Get_Count());
            // 27.5 matches the DHAWeightPercent of benzene checked below.
            Assert.Equal(27.5, dha.Report.Aromatic_TotWt);
            Assert.Equal(91.3, dha.Report.RON);

            // Loading the results links peak 2 to its component, bringing the group, molecular
            // weight and relative density with it.
            PeakItem benzene = dha.Peaks.Get_Item(2);
            Assert.Equal(new object[] { "Benzene", "A", 27.5, 78.11, 0.876 },
                new object[] { benzene.Component.Name, benzene.Component.Group, benzene.DHAWeightPercent, benzene.Component.Molecular_Weight, benzene.Component.Relative_Density });
            // A peak without an assignment still has a Component, whose Name is empty.
            Assert.Equal("", ((PeakItem)dha.Peaks.Get_Item(3)).Component.Name);
        }

        [Fact]
        public void SaveDHAFile_ReopensWithSameValues()
        {
            DHAObject dha = Open(Data("sample.dha"), true);
            // Settings are changed away from their file values, so the reopen shows they were
            // written and not just left at defaults.
            dha.SampleWeight = 2.5;
            dha.ExcludeOlefins = true;
            dha.Location = "Tank 7";
            dha.Report_NumberOfCopies = 2;
            string file = Path.Combine(_temp, "saved.dha");

            Assert.Equal(S_OK, dha.SaveDHAFile(file));
            DHAObject saved = Open(file, true);

            // DHAFileName is skipped because the reopened object holds the new path.
            AssertSameValues(dha, saved, nameof(DHAObject.DHAFileName));
            AssertSameValues(dha.Report, saved.Report);
            // Each selector picks the same collection from both objects; the counts must match
            // before the items are compared one by one from index 1.
            foreach (Func<DHAObject, Collection> list in new Func<DHAObject, Collection>[] { d => d.Peaks, d => d.Components,
                d => d.References, d => d.Formulas, d => d.IDRanges, d => d.Report.CarbonDist, d => d.Report.BPDist, d => d.Report.CompIDList })
            {
                Assert.Equal(list(dha).Count, list(saved).Count);
                for (int i = 1; i <= list(dha).Count; i++) AssertSameValues(list(dha).Get_Item(i), list(saved).Get_Item(i));
            }
            // A peak's Component is an object property, which AssertSameValues skips, so the
            // components are compared here.
            for (int i = 1; i <= dha.Peaks.Count; i++)
                AssertSameValues(((PeakItem)dha.Peaks.Get_Item(i)).Component, ((PeakItem)saved.Peaks.Get_Item(i)).Component);
        }

        [Fact]
        public void SaveDHAFile_StoresPeaksPutInPlaceOfTheReadOnes()
        {
            // Removing index 1 until the count reaches zero empties the peaks read from the ANDI
            // file.
            DHAObject dha = Open(Data("sample.cdf"), false);
            while (dha.Peaks.Count > 0) dha.Peaks.Remove(1);
            var pentane = new PeakItem { Name = "n-Pentane", Time = 0.2, Area = 900, Width = 0.5 };
            pentane.Component.Name = "n-Pentane";
            pentane.Component.Group = "P";
            dha.Peaks.Add(pentane, null, null);
            // A peak with a null name and no component name checks how empty values are stored.
            dha.Peaks.Add(new PeakItem { Name = null, Time = 0.65, Area = 5 }, null, null);
            string file = Path.Combine(_temp, "rebuilt.dha");

            Assert.Equal(S_OK, dha.SaveDHAFile(file));
            DHAObject saved = Open(file, true);

            Assert.Equal(2, saved.PeakCount);
            PeakItem first = saved.Peaks.Get_Item(1), second = saved.Peaks.Get_Item(2);
            // Times are rounded to 9 places, so small floating-point differences from the round
            // trip don't fail the comparison.
            Assert.Equal(new object[] { "n-Pentane", 0.2, 900.0, "n-Pentane", "P" },
                new object[] { first.Name, Math.Round(first.Time, 9), first.Area, first.Component.Name, first.Component.Group });
            // The null name comes back as an empty string.
            Assert.Equal(new object[] { "", 0.65, "" }, new object[] { second.Name, Math.Round(second.Time, 9), second.Component.Name });
            // One entry, matching the single peak that named a component.
            Assert.Equal(1, saved.Report.CompIDList.Count);
            // The chromatogram from the ANDI file is still saved alongside the replaced peaks.
            Assert.Equal(600, saved.PointCount);
        }

        [Fact]
        public void SignalAtTimeAndHighInWindow_ReadTheChromatogram()
        {
            DHAObject dha = Open(Data("sample.cdf"), false);

            // 0.5 min is index 300, the benzene apex, the same value that PlotPoints holds there.
            Assert.Equal(510, dha.SignalAtTime(0.5), 3);
            Assert.Equal(0, dha.SignalAtTime(double.NaN));
            Assert.Equal(10, dha.SignalAtTime(5), 3); // past the end: the last point
            Assert.Equal(510, dha.HighInWindow(0.4, 0.6), 3);
            // 0.55 to 0.9 min spans 33 to 54 s, so the 30 s apex falls outside the window and the
            // peak at 48 s falls inside it.
            Assert.Equal(210, dha.HighInWindow(0.55, 0.9), 3);
        }

        /// <summary>Compares the public number, flag and text properties of two objects.</summary>
        static void AssertSameValues(object expected, object actual, params string[] skip)
        {
            // Only unindexed properties of primitive, enum or string type are compared, so
            // decimal, DateTime and object properties are skipped; null and empty text count as
            // equal through the coalescing, and numbers must match exactly.
            foreach (var p in expected.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0 && !skip.Contains(p.Name)
                && (p.PropertyType.IsPrimitive || p.PropertyType.IsEnum || p.PropertyType == typeof(string))))
                Assert.True(Equals(p.GetValue(expected) ?? "", p.GetValue(actual) ?? ""),
                    expected.GetType().Name + "." + p.Name + ": " + p.GetValue(expected) + " became " + p.GetValue(actual));
        }
    }
}
