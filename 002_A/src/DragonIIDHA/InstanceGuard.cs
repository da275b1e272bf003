using System;
using System.Threading;
using System.Windows.Forms;

namespace DragonIIDHA
{
    /// <summary>
    /// Keeps a second copy of the program from running beside the first one. The guard holds a
    /// named mutex for the rest of the process.
    /// </summary>
    internal sealed class InstanceGuard
    {
        private static Mutex mutex;

        internal InstanceGuard()
        {
            // The name is the full path of the program, so copies installed in other folders do
            // not block each other.
            string name = "Local\\" + Application.ExecutablePath.Replace('\\', '/').ToUpperInvariant();
            bool createdNew;
            mutex = new Mutex(true, name, out createdNew);
            IsValid = createdNew;
        }

        /// <summary>
        /// True when no other copy of this program was running when the guard was made.
        /// </summary>
        internal bool IsValid { get; private set; }
    }
}
