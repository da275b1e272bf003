using System;
using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// State of the batch modes: the list of names to process (CD.4 takes its batch files from it,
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
        /// G (a switch for the second reference and some option pages), T and Y (the actions of
        /// two run modes) and W (a chart title in one mode) are used without anything in this
        /// source showing what they hold or do.
        /// </summary>
        public static bool G()
        {
            throw new NotSupportedException("X.G is not in this source.");
        }

        public static void T()
        {
            throw new NotSupportedException("X.T is not in this source.");
        }

        public static void Y()
        {
            throw new NotSupportedException("X.Y is not in this source.");
        }

        public static string W()
        {
            throw new NotSupportedException("X.W is not in this source.");
        }
    }
}
