/*
 * Reads, writes and clears six recent-file lists through OK, with list numbers 1 to 6 mapped to
 * the section names FK1 to FK6. The public methods come in groups of four per list: a
 * count-limited read, a full read, a clear and a one-slot save. Each one only supplies its list
 * number to the shared Files, Clear or Save helper, so the six groups behave the same and differ
 * only in section.
 */
using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The six recent-file lists, each a row of numbered slots (slot 0 is the newest), kept in the
    /// application settings file as TK keeps its options: list n in section FKn, one key per slot
    /// under its number. A cleared list is a removed section.
    /// </summary>
    public static class FK
    {

        public static List<string> Get_CDF_Path_Files(int count)
        {
            // count is an inclusive upper slot, so Get_CDF_Path_Files(4) reads slots 0 to 4 and
            // can return five paths.
            return Files(1, count);
        }

        public static List<string> GET_INI_FILES()
        {
            // int.MaxValue is cut down to IK.Max_Files_Number inside Files, so this reads every
            // slot up to that limit.
            return Files(1, int.MaxValue);
        }

        public static void CLEAN_INI_FILES()
        {
            Clear(1);
        }

        public static void SAVE_FILE_IN_INI(int index, string file)
        {
            Save(1, index, file);
        }

        public static List<string> Get_Last_Path_Files(int count)
        {
            return Files(2, count);
        }

        public static List<string> GET_INI_FILES2()
        {
            return Files(2, int.MaxValue);
        }

        public static void CLEAN_INI_FILES2()
        {
            Clear(2);
        }

        public static void SAVE_FILE_IN_INI_2(int index, string file)
        {
            Save(2, index, file);
        }

        /// <summary>
        /// List 3 is stored in section FK3; its full read, clear and save are the three methods
        /// that follow.
        /// </summary>
        public static List<string> Get_Last_Reference_Files(int count)
        {
            return Files(3, count);
        }

        public static List<string> GET_INI_FILES3()
        {
            return Files(3, int.MaxValue);
        }

        public static void CLEAN_INI_FILES3()
        {
            Clear(3);
        }

        public static void SAVE_FILE_IN_INI_3(int index, string file)
        {
            Save(3, index, file);
        }

        public static List<string> Get_Last_Snapshot_Files(int count)
        {
            return Files(4, count);
        }

        public static List<string> GET_INI_FILES4()
        {
            return Files(4, int.MaxValue);
        }

        public static void CLEAN_INI_FILES4()
        {
            Clear(4);
        }

        public static void SAVE_FILE_IN_INI_4(int index, string file)
        {
            Save(4, index, file);
        }

        public static List<string> Get_Last_SPDefinitions_Files(int count)
        {
            return Files(5, count);
        }

        public static List<string> GET_INI_Files_5()
        {
            return Files(5, int.MaxValue);
        }

        public static void CLEAN_INI_FILES5()
        {
            Clear(5);
        }

        public static void SAVE_FILE_IN_INI_5(int index, string file)
        {
            Save(5, index, file);
        }

        public static List<string> Get_Last_Files_6(int count)
        {
            return Files(6, count);
        }

        public static List<string> GET_INI_FILES6()
        {
            return Files(6, int.MaxValue);
        }

        public static void CLEAN_INI_FILES6()
        {
            Clear(6);
        }

        public static void SAVE_FILE_IN_INI6(int index, string file)
        {
            Save(6, index, file);
        }

        /// <summary>
        /// The non-empty slots 0 to count in slot order; a slot left empty is skipped. No slot past
        /// the recent-file limit (IK.Max_Files_Number) is ever written.
        /// </summary>
        private static List<string> Files(int list, int count)
        {
            List<string> files = new List<string>();
            // If IK.Max_Files_Number were 10, a count of 3 gives last 3 and a count of
            // int.MaxValue gives last 10. A negative count leaves last below zero, so the loop
            // never runs and the result is empty.
            int last = System.Math.Min(count, IK.Max_Files_Number);
            for (int slot = 0; slot <= last; slot++)
            {
                // The key is the slot number as decimal text, the same form Save writes from
                // index, so a file saved with index 2 is read back at slot 2.
                string file = OK.T(ApplicationPaths.AppIniPath, "FK" + list, slot.ToString());
                if (!string.IsNullOrEmpty(file)) files.Add(file);
            }
            return files;
        }

        private static void Clear(int list)
        {
            // Both key and value are null here, which is what separates a clear from a Save call
            // on the same section.
            OK.E(ApplicationPaths.AppIniPath, "FK" + list, null, null);
        }

        private static void Save(int list, int index, string file)
        {
            // index is written as given, with no range check. An index above IK.Max_Files_Number
            // is stored, but Files never reads it back.
            OK.E(ApplicationPaths.AppIniPath, "FK" + list, index.ToString(), file);
        }
    }
}
