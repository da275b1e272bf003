using System;
using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// State of the batch modes: the list of names to process (CD.HighLevelUtilities takes its batch files from it,
    /// VT its formulas), the name of the component last picked for recalculation (U, read back by
    /// bq) and the main window. Names are compared without regard to case.
    /// </summary>
    public static class X
    {
        private static readonly List<string> names = new List<string>();
        private static string selectedName = string.Empty;

        public static XT MainForm;

        /// <summary>
        /// A copy of the list, so callers cannot change it.
        /// </summary>
        public static List<string> A()
        {
            return new List<string>(names);
        }

        public static bool P()
        {
            return names.Count > 0;
        }

        public static bool S(string name)
        {
            return names.FindIndex(item => string.Equals(item, name, StringComparison.OrdinalIgnoreCase)) >= 0;
        }

        public static void N(string name)
        {
            if (string.IsNullOrEmpty(name) || S(name))
                return;
            names.Add(name);
        }

        public static void C(string name)
        {
            names.RemoveAll(item => string.Equals(item, name, StringComparison.OrdinalIgnoreCase));
        }

        public static void U(string name)
        {
            selectedName = name ?? string.Empty;
        }

        public static string bq()
        {
            return selectedName;
        }

        /// <summary>
        /// Resets the state when the sample is closed (CD.ST).
        /// </summary>
        public static void E()
        {
            names.Clear();
            selectedName = string.Empty;
        }

        /// <summary>
        /// The switch for the second reference: whether its chart is shown (FB.ShowReference2).
        /// </summary>
        public static bool G()
        {
            return FB.ShowReference2;
        }

        /// <summary>
        /// The run of the batch mode GA starts: every file of the list is processed and the results
        /// are shown (CD.AI).
        /// </summary>
        public static void T()
        {
            CD.AI();
        }

        /// <summary>
        /// The save step of the batch mode ZW ends with: the result files are written (CD.SI).
        /// </summary>
        public static void Y()
        {
            CD.SI();
        }

        /// <summary>
        /// The chart title of the batch mode: the names of the list.
        /// </summary>
        public static string W()
        {
            return string.Join(", ", names);
        }
    }
}
