using System;

namespace A
{
    /// <summary>
    /// Options of the bulk chromatogram plot. Their keys are not in this source, so the three
    /// switches are kept in memory for the session only.
    /// </summary>
    public static class YK
    {
        public static bool L { get; set; }

        public static bool T { get; set; }

        public static bool E { get; set; }

        /// <summary>
        /// The database access description handed to ML at start-up. What it holds is not in this
        /// source, so reading it throws NotSupportedException.
        /// </summary>
        public static object Access_Com_Information =>
            throw new NotSupportedException("YK.Access_Com_Information is not in this source.");
    }
}
