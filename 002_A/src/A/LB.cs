using System;
using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The recent-file lists that XT's menus and the save commands use. LB (VB.cs) keeps six such
    /// lists; which list each of these names reads or adds to is not shown.
    /// </summary>
    public sealed partial class LB
    {
        public static List<string> Z() { throw NotShown("Z"); }
        public static List<string> E() { throw NotShown("E"); }
        public static List<string> T() { throw NotShown("T"); }
        public static List<string> L() { throw NotShown("L"); }
        public static List<string> B() { throw NotShown("B"); }
        public static List<string> I() { throw NotShown("I"); }
        public static void R(string file) { throw NotShown("R"); }
        public static void D(string file) { throw NotShown("D"); }
        public static void K(string file) { throw NotShown("K"); }
        public static void Y(string file) { throw NotShown("Y"); }
        public static void F(string file) { throw NotShown("F"); }
        public static void H(string file) { throw NotShown("H"); }
        public static void N(string file) { throw NotShown("N"); }

        private static NotSupportedException NotShown(string name)
        {
            return new NotSupportedException("Which recent-file list LB." + name + " uses is not in this source.");
        }
    }
}
