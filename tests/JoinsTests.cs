/*
 * Calls short-named members directly and checks their results: the recent-file list, the
 * boiling-point fallback, file-extension changes and the colours of component names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using A;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Short names joined to their readable members, and members written from their
    /// callers, run through the program's own code.
    /// </summary>
    public class JoinsTests
    {
        [Fact]
        public void SavedPdfReportsListNewestFirstInTheRecentFileMenu()
        {
            // WL adds each PDF report it saves (CD.RC); the recent-file menu GM lists them (CD.IC).
            string folder = Path.Combine(Path.GetTempPath(), "w11b-recent");
            // The folder has a fixed name in the temp path, and the test leaves it behind.
            Directory.CreateDirectory(folder);
            string first = Path.Combine(folder, "first.pdf");
            string second = Path.Combine(folder, "second.pdf");
            File.WriteAllText(first, "");
            File.WriteAllText(second, "");

            CD.RC(first);
            CD.RC(second);
            // Adding first again moves it to the top without a second entry, and the missing file
            // must not be listed, so exactly 2 entries remain from this folder.
            CD.RC(first);
            CD.RC(Path.Combine(folder, "missing.pdf"));

            List<string> recent = CD.IC();
            Assert.Equal(first, recent[0]);
            Assert.Equal(second, recent[1]);
            Assert.Equal(2, recent.FindAll(f => f.StartsWith(folder)).Count);
        }

        [Fact]
        public void BoilingPointFallsBackToTheCelsiusValueInFahrenheit()
        {
            var library = new List<PU.OU> { new PU.OU { ComponentName = "Toluene", BP_F = 0.0 } };

            // With a NaN Fahrenheit value, 110.6 °C × 9/5 + 32 = 231.08 °F is expected, compared
            // to 6 decimal places.
            Assert.Equal(231.08, ComponentInfo.MT("Toluene", library, double.NaN, 110.6), 6);
            Assert.Equal(50.0, ComponentInfo.MT("Toluene", library, 50.0, 110.6));
        }

        [Fact]
        public void FileExtensionChangesOnlyToAValidName()
        {
            Assert.Equal("run.csv", ID.ChangeFileExtension("run.dha", "csv"));
            // "c/v" holds a path separator, so the name is returned unchanged.
            Assert.Equal("run.dha", ID.ChangeFileExtension("run.dha", "c/v"));
        }

        [Fact]
        public void ComponentNamesTakeTheColourOfTheirClass()
        {
            // The colours are static, so they are set before the lookups. Lower-case "toluene"
            // still matches, and an unmatched name takes UnknownColor.
            FB.AromaticColor = Color.Green;
            FB.OxygenateColor = Color.Brown;
            FB.UnknownColor = Color.Gray;

            Assert.Equal(Color.Green, ID.GetHydroCarborateColor("toluene"));
            Assert.Equal(Color.Brown, ID.GetHydroCarborateColor("MTBE"));
            Assert.Equal(Color.Gray, ID.GetHydroCarborateColor("peak 12"));
        }
    }
}
