using System;
using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The recent-file lists that XT's menus and the save commands use, under the short names their
    /// callers give: LB's members in VB.cs's declaration order, named in the order the short names
    /// run (Z E T L B I, then R D K Y F H, U, N): the six lists, then ADD_FILE_IN_INI1..6 with the
    /// two deletes (U, Delete_File_In_INI5, has no caller). So a saved DHA file (CD.MN) goes to the
    /// CDF list, a text report (CD.BC) to list 5 and a PDF report (CD.RC) to list 6, which the
    /// recent-file menus list and open with the programs CD.HighLevelUtilities starts for them.
    /// </summary>
    public sealed partial class LB
    {
        public static List<string> Z() { return GET_CDF_PATH_FILES(); }
        public static List<string> E() { return GET_LAST_PATH_FILES(); }
        public static List<string> T() { return GET_LAST_REFERENCE_FILES(); }
        public static List<string> L() { return GET_LAST_DATABASE_SNAPSHOT_FILES(); }
        public static List<string> B() { return GET_LAST_DATABASE_SPDEFINITIONS_FILES(); }
        public static List<string> I() { return GET_LAST_FILES_6(); }
        public static void R(string file) { ADD_FILE_IN_INI1(file); }
        public static void D(string file) { ADD_FILE_IN_INI2(file); }
        public static void K(string file) { ADD_FILE_IN_INI3(file); }
        public static void Y(string file) { ADD_FILE_IN_INI4(file); }
        public static void F(string file) { Delete_File_In_INI4(file); }
        public static void H(string file) { ADD_FILE_IN_INI5(file); }
        public static void N(string file) { ADD_FILE_IN_INI6(file); }
    }
}
