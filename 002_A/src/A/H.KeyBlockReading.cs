namespace A {
    using System;

    public sealed partial class H {
        /// <summary>
        /// Reads one block of the key text into the licence bits. How the key text is read is not
        /// in this source, so the licence information cannot be applied and the check fails.
        /// </summary>
        private static ulong AY(string key, int position) {
            throw new NotSupportedException("How H.AY reads the key is not in this source.");
        }
    }
}
