using A;

namespace DragonIIDHA
{
    /// <summary>
    /// The mode this run was started in.
    /// </summary>
    internal static class RunMode
    {
        /// <summary>
        /// Reads the arguments Main was started with into the run state (ML: reference, sample,
        /// processing mode, user program ID and printer; the sample also becomes the batch file
        /// list X that CD processes) and gives the run mode, ML.V. The number of ML.V that an
        /// automated run stands for is held only by hidden values, so V itself is left as it is.
        /// </summary>
        internal static VD.XB Read(string[] arguments)
        {
            ML.ReadArguments(arguments);
            if (ML.M())
                X.N(ML.BZ());
            return (VD.XB)(int)ML.V;
        }
    }
}
