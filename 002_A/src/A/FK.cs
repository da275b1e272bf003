using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The six recent-file lists, each a row of numbered slots (slot 0 is the newest). The section
    /// and key names these lists had in the settings file are not in this source, so the lists
    /// are kept in memory for the session only.
    /// </summary>
    public static class FK
    {
        private static readonly SortedDictionary<int, string>[] lists =
        {
            null,
            new SortedDictionary<int, string>(),
            new SortedDictionary<int, string>(),
            new SortedDictionary<int, string>(),
            new SortedDictionary<int, string>(),
            new SortedDictionary<int, string>(),
            new SortedDictionary<int, string>()
        };

        public static List<string> Get_CDF_Path_Files(int count)
        {
            return Files(1, count);
        }

        public static List<string> GET_INI_FILES()
        {
            return Files(1, int.MaxValue);
        }

        public static void CLEAN_INI_FILES()
        {
            lists[1].Clear();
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
            lists[2].Clear();
        }

        public static void SAVE_FILE_IN_INI_2(int index, string file)
        {
            Save(2, index, file);
        }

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
            lists[3].Clear();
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
            lists[4].Clear();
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
            lists[5].Clear();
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
            lists[6].Clear();
        }

        public static void SAVE_FILE_IN_INI6(int index, string file)
        {
            Save(6, index, file);
        }

        /// <summary>
        /// The non-empty slots 0 to count in slot order; a slot left empty is skipped.
        /// </summary>
        private static List<string> Files(int list, int count)
        {
            List<string> files = new List<string>();
            foreach (KeyValuePair<int, string> slot in lists[list])
            {
                if (slot.Key > count) break;
                if (string.IsNullOrEmpty(slot.Value)) continue;
                files.Add(slot.Value);
            }
            return files;
        }

        private static void Save(int list, int index, string file)
        {
            lists[list][index] = file;
        }
    }
}
