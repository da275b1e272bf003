using System;
using System.Linq;
using A;

namespace DragonIIDHA
{
    /// <summary>
    /// The mode this run was started in.
    /// </summary>
    internal static class RunMode
    {
        /// <summary>
        /// The command line the mode is read from (the program path first).
        /// </summary>
        internal static string[] CommandLine = Environment.GetCommandLineArgs();

        /// <summary>
        /// Reads the arguments of an automated run into the run state (ML: reference, sample,
        /// mode, user program ID and printer; the sample also becomes the batch file list X that
        /// CD processes) and gives the run mode, ML.V. The number of ML.V that an automated run
        /// stands for is held only by hidden values, so V itself is left as it is.
        /// </summary>
        internal static VD.XB Current
        {
            get
            {
                ML.ReadArguments(CommandLine.Skip(1).ToArray());
                if (ML.M())
                    X.N(ML.BZ());
                return (VD.XB)(int)ML.V;
            }
        }
    }
}
