/*
 * Exercises the DHA program's sample and reference stores around the data files: loading a sample
 * and reading and clearing its ID ranges through QF, keeping Method through a save and reopen, and
 * tracking whether each reference store is loaded. The stores are static, so what one test loads
 * is visible to the next. For that reason the reference tests reset or close their store.
 */
using System;
using System.Collections.Generic;
using System.IO;
using A;
using MELNETEC;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The sample and reference stores as the DHA program reads and writes them, where no
    /// hidden-value table stops it.
    /// </summary>
    public class SampleReferenceTests
    {
        static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        [Fact]
        public void SampleIdRangesAreReadAndClearedFromOne()
        {
            new DZ(new NU()).Z(Path.Combine(Data, "sample.cdf"));
            // The object that UE.LB returns is the one QF reads below, so a range added to it
            // shows up there.
            DHAObject sample = UE.LB();
            sample.IDRanges.Add(new IDRangeItem { IDStart = 5, IDEnd = 9, IDGroup = "P" });

            OF range = new QF(VD.TI.I).V[0];
            Assert.Equal(new object[] { 5, 9, "P" }, new object[] { range.IDStart, range.IDEnd, range.IDGroup });
            // Each range is listed as its start and end, followed by QF.B applied to its group.
            Assert.Equal(new List<string> { "ID5 - 9 : " + QF.B("P") }, QF.L(VD.TI.I));

            QF.F(VD.TI.I);
            Assert.Equal(0, sample.IDRanges.Count);
        }

        [Fact]
        public void TheMethodIsKeptThroughSaveAndReopen()
        {
            string file = Path.Combine(Path.GetTempPath(), "method-" + Guid.NewGuid().ToString("N") + ".dha");
            try
            {
                // All three methods, including Reference, pass through one file that each pass
                // overwrites.
                foreach (DHAObject.Methods method in new[] { DHAObject.Methods.Reference, DHAObject.Methods.mD6729, DHAObject.Methods.mD6730 })
                {
                    var dha = new DHAObject();
                    dha.OpenFile(Path.Combine(Data, "sample.dha"), true);
                    dha.Method = method;
                    // The return codes are not checked here; only the reopened Method is.
                    dha.SaveDHAFile(file);

                    var saved = new DHAObject();
                    saved.OpenFile(file, true);
                    Assert.Equal(method, saved.Method);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Reference1IsLoadedOnlyWhileItsStoreHoldsAChromatogram()
        {
            // The reset at the start makes the test independent of what earlier tests loaded, and
            // the one at the end leaves the store empty.
            NZ.PT();
            Assert.False(Dragon.MainFormProcesses.Reference1Loaded());

            new DZ(new QU()).Z(Path.Combine(Data, "sample.dha"));
            Assert.True(Dragon.MainFormProcesses.Reference1Loaded());
            Assert.Equal(10, NZ.IE(), 3); // 600 points 0.1 s apart
            NZ.PT();
        }

        [Fact]
        public void ClosingReference2EmptiesItsStore()
        {
            new DZ(new CU()).Z(Path.Combine(Data, "sample.dha"));
            Assert.True(Dragon.MainFormProcesses.Reference2Loaded());

            // After XZ.Z the second reference no longer counts as loaded.
            XZ.Z();
            Assert.False(Dragon.MainFormProcesses.Reference2Loaded());
        }
    }
}
