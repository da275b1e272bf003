using A;

namespace DragonIIDHA
{
    /// <summary>
    /// The mode this run was started in.
    /// </summary>
    internal static class RunMode
    {
        /// <summary>
        /// The program's run-mode state, ML.V. Nothing reads the command line yet, so at start-up
        /// this is the value ML.V starts with.
        /// </summary>
        internal static VD.XB Current
        {
            get { return (VD.XB)(int)ML.V; }
        }
    }
}
