using System;

namespace A
{
    /// <summary>
    /// Options of the bulk chromatogram plot, kept as TK keeps its options: in the application
    /// settings file, section YK, one key per switch under its name. A missing value reads false.
    /// </summary>
    public static class YK
    {
        public static bool L { get { return Flag("L"); } set { Write("L", value); } }

        public static bool T { get { return Flag("T"); } set { Write("T", value); } }

        public static bool E { get { return Flag("E"); } set { Write("E", value); } }

        private static bool Flag(string key)
        {
            bool value;
            return bool.TryParse(OK.T(ApplicationPaths.AppIniPath, "YK", key), out value) && value;
        }

        private static void Write(string key, bool value)
        {
            OK.E(ApplicationPaths.AppIniPath, "YK", key, value.ToString());
        }

        /// <summary>
        /// The database access description handed to ML at start-up. What it holds is not in this
        /// source, so reading it throws NotSupportedException.
        /// </summary>
        public static object Access_Com_Information =>
            throw new NotSupportedException("YK.Access_Com_Information is not in this source.");
    }
}
