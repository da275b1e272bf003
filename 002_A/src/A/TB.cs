using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The short names the callers use for the database entries of TB (VB.cs).
    /// </summary>
    public sealed partial class TB
    {
        public static List<TB.EB> U() { return Extract_All_dataBases_Infos(); }

        public static TB.EB L(string name) { return Get_DataBase_From_Name(name); }

        public static TB.EB B(string referenceFilePath) { return Get_DataBase_From_ReferenceFile(referenceFilePath); }

        /// <summary>
        /// The entry a sample file belongs to; samples are saved under an entry's result folder.
        /// </summary>
        public static TB.EB I(string sampleFilePath) { return Get_DataBase_From_ResultFile(sampleFilePath); }

        public static int K(string name) { return Get_Database_Index_From_Name(name); }

        public static bool O(string name) { return Have_This_EntryName(name); }

        public static bool Q(TB.EB entry) { return Check_DataBase_Structure_Not_Exist(entry); }

        public static void Z(int id, TB.EB entry, ref string message, ref bool created) { CreateNewEntry(id, entry, ref message, ref created); }

        public static void E(string name, ref string message, ref bool deleted) { Delete_Data_Base(name, ref message, ref deleted); }

        public static void T(string name, string newName, ref string message, ref bool renamed) { Rename_Data_Base(name, newName, ref message, ref renamed); }

        /// <summary>
        /// The id a new entry takes (CD.CN, beside CD.GN which creates an entry under an id): the
        /// first one not reserved.
        /// </summary>
        public static int H() { return Get_First_Database_Not_Reserved_Index(); }
    }
}
