using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Windows.Forms;

using DHAAutoRun.INI;

namespace DHAAutoRun.Logger
{
    /// <summary>
    /// used for troubleshooting application, logs are written to path and executable name of the DLL executable 
    /// with a .txt extension. For instance, if the path to this DLL is C:\DragonTesting\Dragon.exe then this class will
    /// create a textfile called C:\DragonTesting\Logs\Dragon.txt and write debugging statements there.
    /// </summary>
    class Messages
    {
        /// <summary>
        /// The log sits in a Logs folder under the startup directory and is named after the
        /// assembly, with a .txt extension.
        /// </summary>
        private static string _logFile = Application.StartupPath + "\\Logs\\" + Assembly.GetExecutingAssembly().GetName().Name + ".txt";

        /// <summary>
        /// write message to log file, creates a new file if there is not one or appends the message to an existing file
        /// </summary>
        /// <param name="message">message to write into the log file</param>
        /// <param name="prependTimestamp">prepend a timestamp to the message</param>
        public static void WriteToLog(string message, bool prependTimestamp)
        {
            // check if logging is specified in the ini file
            if (!IniSettings.EnableLogging) return;

            // Empty messages are dropped, so an empty value passed in produces no line at all.
            if (string.IsNullOrEmpty(message)) return;
            if (string.IsNullOrEmpty(_logFile)) return;

            // check for log file, rename or create new file if needed
            string newTimestamp = DateTime.Now.ToString("MMddyyyyHHmmss");

            string logFolder = Path.GetDirectoryName(_logFile);
            // Creates the Logs folder on first use, so it need not exist beforehand.
            if (!Directory.Exists(logFolder)) Directory.CreateDirectory(logFolder);

            if (File.Exists(_logFile))
            {
                // check the current size of the file in bytes
                FileInfo f = new FileInfo(_logFile);
                // Once the log reaches 1,000,000 bytes it is renamed with a suffix in the form
                // MMddyyyyHHmmss, and the next append starts a new file.
                if (f.Length >= 1000000) File.Move(_logFile, _logFile + "." + newTimestamp);
            }

            System.Text.StringBuilder b = new StringBuilder();
            if (prependTimestamp)
            {
                // Timestamped lines start with the time and a tab. Other lines start with just a
                // tab, so follow-on lines line up under the text.
                b.AppendLine(newTimestamp + "\t" + message);
            }
            else
            {
                b.AppendLine("\t" + message);
            }

            // write out new part of log file
            using (StreamWriter w = File.AppendText(_logFile))
            {
                w.Write(b.ToString());
            }
            b = null;
        }

        /// <summary>
        /// writes out the command line parameters to the log file
        /// </summary>
        /// <param name="args">passed in parameters</param>
        public static void WriteCommandLineParametersToLog(string[] args)
        {
            if (!IniSettings.EnableLogging) return;

            if (string.IsNullOrEmpty(_logFile)) return;

            // check for log file, rename or create new file if needed
            string newTimestamp = DateTime.Now.ToString("MMddyyyyHHmmss");

            string logFolder = Path.GetDirectoryName(_logFile);
            if (!Directory.Exists(logFolder)) Directory.CreateDirectory(logFolder);

            // check for log file, rename or create new file if needed
            if (File.Exists(_logFile))
            {
                // check the current size of the file in bytes
                FileInfo f = new FileInfo(_logFile);
                // Same size-based rotation as WriteToLog, done here before the loop's own calls.
                if (f.Length >= 1000000) File.Move(_logFile, _logFile + "." + newTimestamp);
            }

            if (args == null || args.Length == 0)
            {
                WriteToLog("no command line parameters were passed", false);
            }
            else
            {
                for (int i = 0; i < args.GetLength(0); i++)
                {
                    // Each argument is logged with its index, so Param #0 is always the executable
                    // path.
                    if (args[i] != null) WriteToLog("Param #" + i.ToString() + ": " + args[i], false);
                }
            }
        }
    }
}
