/*
 * Runs DHAAutoRun.exe as a separate mono process against a throwaway folder tree and checks it
 * from the outside: the arguments it hands to the program named by DragonExe, the log it writes
 * and what becomes of the CDF data folder. The constructor builds the app and AIA/DAD1_A folders
 * and a shell script that writes each argument it receives to args.txt. In each test, WriteIni
 * sets the run's settings, Cdf places data files and Run starts the exe and returns the log.
 * DhaArgs is null when the script never ran. Each test instance gets its own root, which Dispose
 * deletes.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs the real DHAAutoRun.exe under Mono from a temp folder holding its own DHAAutoRun.ini
    /// and a recorder script standing in for the DHA program.
    /// </summary>
    public class DHAAutoRunTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so every test instance works in a
        /// folder of its own.
        /// </summary>
        readonly string _root = Path.Combine(Path.GetTempPath(), "dhaautorun-" + Guid.NewGuid().ToString("N"));
        readonly string _app, _data, _argsFile;

        public DHAAutoRunTests()
        {
            _app = Directory.CreateDirectory(Path.Combine(_root, "app")).FullName;
            // The data folder sits under AIA so that the archive test can expect the dated copy in
            // a sibling folder under the same AIA.
            _data = Directory.CreateDirectory(Path.Combine(_root, "AIA", "DAD1_A")).FullName;
            _argsFile = Path.Combine(_root, "args.txt");
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // The exe runs from app, next to the DHAAutoRun.ini and the Logs folder that the tests
            // read.
            foreach (string f in new[] { "DHAAutoRun.exe", "libkernel32.so" })
                File.Copy(Path.Combine(bin, f), Path.Combine(_app, f));
            // printf '%s\n' "$@" writes one argument per line and overwrites args.txt. The C#
            // "\\n" reaches the script as a literal \n for printf.
            File.WriteAllText(Path.Combine(_app, "Dragon.sh"), "#!/bin/sh\nprintf '%s\\n' \"$@\" > '" + _argsFile + "'\n");
            // WaitForExit ensures the script is executable before any test runs the exe.
            Process.Start("chmod", "+x " + Path.Combine(_app, "Dragon.sh")).WaitForExit();
        }

        public void Dispose()
        {
            // An IOException during cleanup is swallowed so that it cannot fail a test that has
            // already passed.
            try { Directory.Delete(_root, true); } catch (IOException) { }
        }

        /// <summary>
        /// The defaults make a valid run: logging on, OpenLabCDS, .cdf, DEFAULT reference, AUTO
        /// mode, app id 2, no cleaning and no delay. Each test overrides only the setting it
        /// checks.
        /// </summary>
        void WriteIni(string logging = "1", string cds = "OpenLabCDS", string ext = ".cdf", string reference = "DEFAULT",
            string mode = "AUTO", string appId = "2", string clean = "0", string delay = "0")
        {
            // The ini uses CRLF line endings and points DragonExe at the recorder script; Printer
            // is always Office Printer.
            File.WriteAllText(Path.Combine(_app, "DHAAutoRun.ini"),
                "[GENERAL]\r\nEnableLogging=" + logging + "\r\nCDS_Type=" + cds + "\r\nDragonExe=" + Path.Combine(_app, "Dragon.sh") +
                "\r\n\r\n[OPENLABCDS]\r\nRunDHA=1\r\nCleanAIAFolders=" + clean + "\r\nTimeDelaySecs=" + delay + "\r\nUserAppID=" + appId +
                "\r\nCDFExtension=" + ext + "\r\nReferenceFile=" + reference + "\r\nPrinter=Office Printer\r\nProcessingMode=" + mode + "\r\n");
        }

        string Run(params string[] args)
        {
            // Arguments are joined with spaces and nothing else, so callers quote any path
            // themselves.
            var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(_app, "DHAAutoRun.exe") + "\" " + string.Join(" ", args));
            psi.UseShellExecute = false;
            // MONO_IOMAP=all has Mono map Windows-style paths, with backslashes or a different
            // letter case, onto the file system.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
                Assert.True(p.WaitForExit(60000), "DHAAutoRun did not end");
            // This polls for args.txt up to 50 × 100 ms = 5 s. When the script is never started,
            // each run spends the full 5 s here.
            for (int i = 0; i < 50 && !File.Exists(_argsFile); i++) System.Threading.Thread.Sleep(100);
            return Log;
        }

        string Log
        {
            get
            {
                // An empty string stands for a missing log, so Contains assertions fail instead of
                // throwing.
                string log = Path.Combine(_app, "Logs", "DHAAutoRun.txt");
                return File.Exists(log) ? File.ReadAllText(log) : "";
            }
        }

        string[] DhaArgs => File.Exists(_argsFile) ? File.ReadAllLines(_argsFile) : null;

        /// <summary>
        /// Each file holds its own name, so a moved copy can be identified by its content.
        /// </summary>
        string Cdf(string name, DateTime written)
        {
            string path = Path.Combine(_data, name);
            File.WriteAllText(path, name);
            // The write time sets the file's age, which is how the newest CDF is chosen.
            File.SetLastWriteTime(path, written);
            return path;
        }

        [Fact]
        public void OpenLabHandOffStartsDhaOnTheNewestCdf()
        {
            string reference = Path.Combine(_root, "ref.dha");
            File.WriteAllText(reference, "");
            WriteIni(reference: reference, mode: "manual", delay: "1");
            Cdf("old.cdf", DateTime.Now.AddHours(-1));
            string newest = Cdf("new.cdf", DateTime.Now);
            // other.txt is the newest file but lacks the .cdf extension, so new.cdf must be the
            // one passed.
            Cdf("other.txt", DateTime.Now.AddHours(1));

            var clock = Stopwatch.StartNew();
            Run("\"" + _data + "\"");

            // The recorded arguments come in order: reference, CDF path, processing mode,
            // UserAppID and printer.
            Assert.Equal(new[] { reference, newest, "manual", "2", "Office Printer" }, DhaArgs);
            // With TimeDelaySecs=1, the exe must have taken at least 1000 ms before the script
            // ran.
            Assert.True(clock.ElapsedMilliseconds >= 1000);
            // CleanAIAFolders=0 leaves the data folder in place.
            Assert.True(Directory.Exists(_data));
        }

        [Fact]
        public void CleanAIAFoldersArchivesTheCdfAndStartsDhaOnTheCopy()
        {
            WriteIni(clean: "1");
            Cdf("run.cdf", DateTime.Now);

            Run("\"" + _data + "\"");

            // The copy is expected in a folder under AIA named for today's date, as yyyyMMdd.
            string copy = Path.Combine(_root, "AIA", DateTime.Today.ToString("yyyyMMdd"), "run.cdf");
            Assert.Equal("run.cdf", File.ReadAllText(copy));
            Assert.False(Directory.Exists(_data));
            // The program joins the dated folder with a backslash, as on Windows.
            Assert.Equal(new[] { "DEFAULT", copy, "AUTO", "2", "Office Printer" }, Array.ConvertAll(DhaArgs, a => a.Replace('\\', '/')));

            // A second run of the same name today cannot be archived: its folder is kept and DHA is not started.
            File.Delete(_argsFile);
            // The first run removed DAD1_A, so it is recreated with a CDF of the same name for the
            // same day.
            Directory.CreateDirectory(_data);
            Cdf("run.cdf", DateTime.Now);
            Run("\"" + _data + "\"");
            Assert.True(File.Exists(Path.Combine(_data, "run.cdf")));
            Assert.Null(DhaArgs);
        }

        [Fact]
        public void EveryBadSettingIsLoggedAndNothingStarts()
        {
            // Four settings are wrong at once, and the log must name every one, so checking must
            // go on past the first failure.
            WriteIni(ext: ".txt", reference: Path.Combine(_root, "missing.dha"), mode: "SEMI", appId: "7");
            Cdf("run.cdf", DateTime.Now);

            string log = Run("\"" + _data + "\"");

            Assert.Contains("CDF file extension specified in DHAAutoRun.ini must end in .cdf", log);
            Assert.Contains("reference file specified in DHAAutoRun.ini is not valid", log);
            Assert.Contains("processing mode specified in DHAAutoRun.ini is not valid: SEMI", log);
            Assert.Contains("UserAppID specified in DHAAutoRun.ini is not valid: 7", log);
            Assert.Null(DhaArgs);
        }

        [Fact]
        public void BadArgumentsAreLoggedAndNothingStarts()
        {
            WriteIni();
            Cdf("run.cdf", DateTime.Now);

            // A data folder that does not exist, and then two arguments instead of one, must each
            // be logged with its own message.
            Assert.Contains("CDF data folder (parameter 1) passed was not found", Run("\"" + Path.Combine(_root, "nowhere") + "\""));
            Assert.Contains("insufficient command line parameters", Run("\"" + _data + "\"", "extra"));
            Assert.Null(DhaArgs);
        }

        [Fact]
        public void UnknownCdsTypeOrMissingIniStartsNothing()
        {
            WriteIni(cds: "Unknown");
            Cdf("run.cdf", DateTime.Now);
            Assert.Contains("unrecognized CDS Type specified in the ini file", Run("\"" + _data + "\""));

            File.Delete(Path.Combine(_app, "DHAAutoRun.ini"));
            // Removing Logs means the check below only sees a folder the second run would create.
            Directory.Delete(Path.Combine(_app, "Logs"), true);
            Run("\"" + _data + "\"");
            Assert.Null(DhaArgs);
            Assert.False(Directory.Exists(Path.Combine(_app, "Logs")));
        }

        [Fact]
        public void LogIsWrittenOnlyWhenEnabledAndRolledOverAtOneMillionBytes()
        {
            // With EnableLogging=0, no Logs folder appears, but the script still runs.
            WriteIni(logging: "0");
            Cdf("run.cdf", DateTime.Now);
            Run("\"" + _data + "\"");
            Assert.False(Directory.Exists(Path.Combine(_app, "Logs")));
            Assert.NotNull(DhaArgs);

            WriteIni();
            string logs = Directory.CreateDirectory(Path.Combine(_app, "Logs")).FullName;
            // The log is pre-filled with exactly 1,000,000 bytes, the size at which the next run
            // must roll it over.
            File.WriteAllText(Path.Combine(logs, "DHAAutoRun.txt"), new string('x', 1000000));
            string log = Run("\"" + _data + "\"");

            Assert.StartsWith("\t---", log);
            string[] rolled = Array.FindAll(Directory.GetFiles(logs), f => !f.EndsWith(".txt"));
            Assert.Single(rolled);
            // The old log keeps its .txt name followed by a dot and 14 digits, and its 1,000,000
            // bytes unchanged, while the new log begins with "\t---".
            Assert.Matches(@"\.txt\.\d{14}$", rolled[0]);
            Assert.Equal(1000000, new FileInfo(rolled[0]).Length);
        }
    }
}
