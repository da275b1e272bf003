using System;
using System.Collections.Generic;
using System.IO;
using A;
using DragonIIDHA;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The automated run DHAAutoRun starts: Main's arguments through RunMode into the run state,
    /// and on to the step the main window takes for it (GA's loaders).
    /// </summary>
    public class AutomatedRunTests
    {
        [Fact]
        public void AutomatedRunArgumentsReachTheBatchAndTheReferenceLoad()
        {
            string sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "sample.cdf");
            X.E();
            RunMode.Read(new[] { "DEFAULT", sample, "AUTO", "3", "Office Printer" });

            // The sample is the batch CD processes; the reference and printer wait for XC and WL.
            Assert.Equal(new List<string> { sample }, X.A());
            Assert.Equal("DEFAULT", ML.LZ());
            Assert.Equal("Office Printer", ML.DZ());
            // XC, the automated step, takes the given reference as WC does and stops where its
            // path is checked: a hidden value.
            NotSupportedException stop = Assert.Throws<NotSupportedException>(() => CD.XC());
            Assert.Contains("GC", stop.Message);
            Assert.Contains("GetProgramPath", stop.StackTrace);

            // Any other argument count is no automated run.
            X.E();
            RunMode.Read(new[] { "DEFAULT", sample, "AUTO" });
            Assert.False(ML.G());
            Assert.Empty(X.A());
        }
    }
}
