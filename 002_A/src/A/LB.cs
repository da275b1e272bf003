using System;
using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The recent-file lists that XT's menus and the save commands use, under the short names their
    /// callers give; each hands on to one of the six lists in VB.cs. Samples opened go to the CDF
    /// list (I/K), references loaded or saved to the reference list (B/R), text reports to the last
    /// path list (T/H), PDF reports to list 6 (L/N).
    /// </summary>
    public sealed partial class LB
    {
        public static List<string> Z() { return GET_LAST_DATABASE_SNAPSHOT_FILES(); }
        public static List<string> E() { return GET_LAST_DATABASE_SPDEFINITIONS_FILES(); }
        public static List<string> T() { return GET_LAST_PATH_FILES(); }
        public static List<string> L() { return GET_LAST_FILES_6(); }
        public static List<string> B() { return GET_LAST_REFERENCE_FILES(); }
        public static List<string> I() { return GET_CDF_PATH_FILES(); }
        public static void R(string file) { ADD_FILE_IN_INI3(file); }
        public static void D(string file) { ADD_FILE_IN_INI4(file); }
        public static void K(string file) { ADD_FILE_IN_INI1(file); }
        public static void Y(string file) { Delete_File_In_INI4(file); }
        public static void F(string file) { ADD_FILE_IN_INI5(file); }
        public static void H(string file) { ADD_FILE_IN_INI2(file); }
        public static void N(string file) { ADD_FILE_IN_INI6(file); }
    }
}
