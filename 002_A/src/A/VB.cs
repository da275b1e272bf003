/*
 * Keeps numbered database entries, each under a section name "DB" plus its id, and looks them up
 * by name, reference file, result file or id. It also chooses the next free id, maintains several
 * recent-file lists, runs the startup checks that decide whether the application must close, and
 * recolours controls on a form. Every TB lookup starts from a fresh call to
 * Extract_All_dataBases_Infos, so no entry list is cached between calls. LB reads each stored list
 * before clearing it, then writes the list back in a new order. BB reports its startup result only
 * through NotifyAppToClose, which the caller reads after construction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ADragonApp.DI;

namespace A
{
    public  sealed partial class TB
    {
      
        private static int Index = 0;
        #region constructor and destructor

        public TB()
        {
        }
        #endregion

        #region main functions

        /// <summary>
        /// Checks the id first and then the name, and stops at the first clash with a message in
        /// sErr and bCreated false. Each check reads every entry again. The name check ignores
        /// case, so "Main" clashes with "MAIN". Only ids 0 to 99 are read back by
        /// Extract_All_dataBases_Infos, so an entry saved with id 100 or more can't be found by
        /// later lookups.
        /// </summary>
        public static void CreateNewEntry(int id, TB.EB DB, ref string sErr, ref bool bCreated)
        {
            bCreated = false;
            sErr = string.Empty;

            if (Have_This_ID(id))
            {
                sErr = "ID already exist";
                return;
            }

            if (Have_This_EntryName(DB.Name))
            {
                sErr = "An entry with this name already exists";
                return;
            }


            // bCreated is set to true before the five save calls, and each call receives it by
            // ref, so its final value is whatever those calls leave in it.
            bCreated = true;

            // For example, an id of 7 gives the section name "DB7". Extract_All_dataBases_Infos
            // rebuilds the same name when it reads the entries back.
            string section_Name = "DB" + id.ToString();

            // The four folders go through ID.FixPath before they are saved. DB.Name is saved
            // unchanged.
            string ReferenceFolder = ID.FixPath(DB.ReferenceFolder);
            string CDFFolder = ID.FixPath(DB.CDFFolder);
            string ReportFolder = ID.FixPath(DB.ReportFolder);
            string ResultFolder = ID.FixPath(DB.ResultFolder);


            IK.Save_DataBase_Name(section_Name, DB.Name, ref bCreated);
            IK.Save_Data_Base_Snapshot_Path(section_Name, ReferenceFolder, ref bCreated);
            IK.Save_Data_Base_CDF_Path(section_Name, CDFFolder, ref bCreated);
            IK.Save_Data_Base_Report_Path(section_Name, ReportFolder, ref bCreated);
            IK.Save_Data_Base_Result_Path(section_Name, ResultFolder, ref bCreated);

        }


        /// <summary>
        /// Looks up the id by name, ignoring case, and passes the matching "DB" section to
        /// IK.Delete_Data_Base. It does not trust that call directly: it reads the entries again,
        /// and bDeleted becomes true only when the name can no longer be found. A null, empty or
        /// unknown name sets sErr and leaves bDeleted false.
        /// </summary>
        public static void Delete_Data_Base(string AccessPassword, ref string sErr, ref bool bDeleted)
        {
            sErr = string.Empty;
            bDeleted = false;

            int id = Get_Database_Index_From_Name(AccessPassword);

            if (id < 0)
            {
                sErr = "An entry with this name " + AccessPassword + " Is Not necessary because 'public' already exist";
                return;
            }

            string section_Name = "DB" + id.ToString();

            IK.Delete_Data_Base(section_Name);

            // This second lookup is the only evidence of success. If an entry with the same name
            // still exists under any id, bDeleted stays false.
            id = Get_Database_Index_From_Name(AccessPassword);

            if (id < 0) bDeleted = true;
        }

        /// <summary>
        /// Finds the entry by its current name, ignoring case, and saves NewName under the same
        /// "DB" section, so the id is kept. NewName is not compared with the other names here.
        /// bRenamed ends as whatever IK.Save_DataBase_Name leaves in it.
        /// </summary>
        public static void Rename_Data_Base(string AccessPassword, string NewName, ref string sErr, ref bool bRenamed)
        {
            sErr = string.Empty;
            bRenamed = false;

            int id = Get_Database_Index_From_Name(AccessPassword);

            if (id < 0)
            {
                sErr = "An entry with this name " + AccessPassword + " Is Not necessary because 'public' already exist";
                return;
            }

            string section_Name = "DB" + id.ToString();

            IK.Save_DataBase_Name(section_Name, NewName, ref bRenamed);
        }
        #endregion

        #region obtention des informations sur les bases de données

        /// <summary>
        /// Returns the first entry whose name matches, ignoring case. Because entries are listed in
        /// ascending id order, the lowest id wins. When nothing matches, the result is default(EB):
        /// id 0 and all strings null. That is why Check_DataBase_Structure_Not_Exist tests the
        /// strings and not the id, since id 0 is also a real entry.
        /// </summary>
        public static TB.EB Get_DataBase_From_Name(string AccessPassword)
        {
            TB.EB result = default(TB.EB);

            if (string.IsNullOrEmpty(AccessPassword)) return result;

            List<TB.EB> list_of_Result = new List<TB.EB>();

            list_of_Result = Extract_All_dataBases_Infos();

            if (list_of_Result == null) return result;

            if (list_of_Result.Count == 0) return result;

            foreach (EB res in list_of_Result)
            {
                if (res.Name.ToUpper() == AccessPassword.ToUpper())
                {
                    return res;
                }
            }
            return result;
        }

        /// <summary>
        /// Matches only when the file sits directly in an entry's ReferenceFolder. The comparison
        /// is exact apart from letter case, so a file in a subfolder of that folder does not match.
        /// The file must exist on disk, unlike in Get_DataBasePath_From_ReferenceFile.
        /// </summary>
        public static TB.EB Get_DataBase_From_ReferenceFile(string ReferenceFilePath)
        {
            TB.EB result = default(TB.EB);

            if (string.IsNullOrEmpty(ReferenceFilePath)) return result;
            if (File.Exists(ReferenceFilePath) == false) return result; //la fichier de référence devrait exister


            string folder_Name = Path.GetDirectoryName(ReferenceFilePath);

            List<TB.EB> list_of_Result = new List<TB.EB>();

            list_of_Result = Extract_All_dataBases_Infos();

            if (list_of_Result == null) return result;

            if (list_of_Result.Count == 0) return result;


            EB res;
            foreach (EB currentresult in list_of_Result)
            {
                res = currentresult;
                // For example, "D:\Ref\a.snp" gives the folder "D:\Ref", which matches a
                // ReferenceFolder of "d:\ref" but not one of "D:\Ref\Sub".
                if (res.ReferenceFolder.ToUpper() == folder_Name.ToUpper())
                {
                    return res;
                }
            }

            return result;
        }

        /// <summary>
        /// Matches by prefix, so the file can sit in any folder below ResultFolder. For example,
        /// with ResultFolder "C:\Res", the file "C:\Res\S12\out.txt" gives the folder "C:\Res\S12",
        /// which starts with "C:\RES" once both are upper-cased. The first entry in ascending id
        /// order that passes wins.
        /// </summary>
        public static TB.EB Get_DataBase_From_ResultFile(string ResultPathOrFilePath)
        {
            TB.EB result = default(TB.EB);

            if (string.IsNullOrEmpty(ResultPathOrFilePath)) return result;

            if (File.Exists(ResultPathOrFilePath) == false) return result; //la fichier des résultats doit exister

            string folder_Name = Path.GetDirectoryName(ResultPathOrFilePath);
            List<TB.EB> list_of_Result = new List<TB.EB>();

            list_of_Result = Extract_All_dataBases_Infos();

            if (list_of_Result == null) return result;

            if (list_of_Result.Count == 0) return result;

            foreach (EB res in list_of_Result)
            {
                if (folder_Name.ToUpper().StartsWith(res.ResultFolder.ToUpper()))
                {
                    return res; //ce n'est pas un exact match j'ai besoin de vérifier seulement le premier dossier car le reste est un dossier de session
                }
            }
            return result;
        }

        /// <summary>
        /// Return the reference path of this database. Can return on Empty string.
        /// </summary>
        /// <param name="ReferenceFilePath"></param>
        /// <returns></returns>

        public static string Get_DataBasePath_From_ReferenceFile(string ReferenceFilePath)
        {
            // Matches in the same way as Get_DataBase_From_ReferenceFile but does not require the
            // file to exist, so a path that has not been written yet can still be mapped. It
            // returns the stored folder text, not the folder part of the argument. An empty string
            // means there was no match.
            if (string.IsNullOrEmpty(ReferenceFilePath)) return string.Empty;

            string folder_Name = Path.GetDirectoryName(ReferenceFilePath);
            List<TB.EB> list_of_Result = Extract_All_dataBases_Infos();

            if (list_of_Result == null) return string.Empty;

            if (list_of_Result.Count == 0) return string.Empty;

            foreach (EB res in list_of_Result)
            {
                if (res.ReferenceFolder.ToUpper() == folder_Name.ToUpper())
                {
                    return res.ReferenceFolder;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Get The index of a Database containing it's name
        /// </summary>
        /// <param name="AccessPassword"></param>
        /// <returns></returns>
        public static int Get_Database_Index_From_Name(string AccessPassword)
        {
            int result = -1; //le résultat doit être different de tout les index
            if (string.IsNullOrEmpty(AccessPassword)) return result;

            List<TB.EB> list_of_Result = new List<TB.EB>();

            list_of_Result = Extract_All_dataBases_Infos();

            if (list_of_Result == null) return result;
            if (list_of_Result.Count == 0) return result;

            // Returns -1 for a null or empty name, a failed read or no match. Because of this,
            // callers test for a negative result rather than for zero, since 0 is a valid id.
            foreach (EB res in list_of_Result)
            {
                if (res.Name.ToUpper() == AccessPassword.ToUpper())
                {
                    return res.id;
                }
            }
            return result;
        }

        public static int Get_Smallest_Database_index()
        {
            List<EB> results = new List<EB>();

            results = Extract_All_dataBases_Infos();

            if (results == null || results.Count == 0) return 0;

            // Starts at 100, one past the highest index that is read, so any listed id is smaller.
            // A null entry list gives 0, as an empty one does.
            int result = 100;

            foreach (EB res in results)
            {
                if (res.id < result) result = res.id;
            }
            return result;
        }

        /// <summary>
        /// Starts at 0, so ids below 0 never change the result. An empty or failed read also gives
        /// 0, which is the same as a list that holds only DB0.
        /// </summary>
        public static int Get_Biggest_Database_index()
        {
            List<EB> results = new List<EB>();

            results = Extract_All_dataBases_Infos();

            if (results == null || results.Count == 0) return 0;

            int result = 0;

            foreach (EB res in results)
            {
                if (res.id > result) result = res.id;
            }
            return result;
        }

        /// <summary>
        /// Return the index of the first database not used for default database
        /// </summary>
        /// <returns></returns>
        public static int Get_First_Database_Not_Reserved_Index()
        {
            // For example, if the entries are DB3 and DB5, the smallest id is 3, which is greater
            // than 0, so 0 is returned at once.
            int smallest_index = Get_Smallest_Database_index();

            if (smallest_index > 0) return 0; //la première base des données est libre
            // A smallest index of 0 means either no entries at all or an entry at DB0. Both
            // cases go on to the scan below.



            // The scan returns the first unused id from 0 up to the biggest index.
            int biggest_index = Get_Biggest_Database_index();

            // For example, with the entries DB0, DB1 and DB3, the scan runs from 0 to 3 and
            // returns 2. With DB0, DB1 and DB2 it finds no gap, and the line after the loop
            // returns 3. With no entries, the biggest id is 0, Have_This_ID(0) is false, and the
            // result is 0. Each Have_This_ID call reads every entry again.
            for (int i = 0; i < biggest_index + 1; i++)
            {
                if (Have_This_ID(i) == false) return i;
            }

            return biggest_index + 1; //elle ne devrait pas arriver jusqu'ici
        }

        /// <summary>
        /// Extract all database from the Com.Ini File
        /// </summary>
        /// <returns></returns>

        public static List<TB.EB> Extract_All_dataBases_Infos()
        {
            bool bErr = false;
            // A failed read is reported only through bErr, and the method then returns null, not
            // an empty list. All callers check for both null and an empty list.
            List<string> IniSectionToRead = IK.Extract_Com_Ini_Sections(ref bErr);

            if (bErr == true) return null;

            List<TB.EB> list_result = new List<TB.EB>();

            // Tries each id from 0 to 99 in turn, so the list comes out in ascending id order, and
            // the first-match lookups above depend on that order.
            for (int i = 0; i < 100; i++) //l'indice d'une base de donnée ne devrait se trouver sous 100
            {
                string section_Name = "DB" + i.ToString();
                // The compared strings carry a closing "]" with no opening one, so "DB4]" matches
                // only a returned string that is exactly "db4]" apart from case. "DB4" alone would
                // not match.
                string section_Name_End = "DB" + i.ToString() + "]";

                foreach (string SectionStr in IniSectionToRead)
                {
                    if (SectionStr.ToUpper() == section_Name_End.ToUpper())
                    {
                        EB DB_result;
                        DB_result = default(EB);

                        DB_result.id = i;

                        DB_result.Name = IK.Get_DataBase_Name(section_Name);
                        DB_result.ReferenceFolder = IK.Get_Data_Base_Snapshot_Path(section_Name);
                        DB_result.ReportFolder = IK.Get_Data_Base_Report_Path(section_Name);
                        DB_result.ResultFolder = IK.Get_Data_Base_Result_Path(section_Name);
                        DB_result.CDFFolder = IK.Get_Data_Base_CDF_Path(section_Name);

                        // There is no break after a match. If the returned strings hold the same
                        // section twice, the entry is added twice with the same id.
                        list_result.Add(DB_result);
                    }
                }
            }

            return list_result;
        }

        #endregion

        #region verification des information des bases des données

        /// <summary>
        /// Return true if this the chemin for this database is a valid path.
        /// Many functions use this function to verify the path so don't modify this function
        /// </summary>
        /// <param name="ReferenceFilePath"></param>
        /// <returns></returns>
        public static bool Is_ReferencePath_OK(string ReferenceFilePath)
        {
            if (string.IsNullOrEmpty(ReferenceFilePath)) return false;

            string sPath = string.Empty;
            // Passes only when the file's folder is a registered ReferenceFolder and that folder
            // exists on disk. The reference file itself may be missing.
            sPath = Get_DataBasePath_From_ReferenceFile(ReferenceFilePath);

            if (string.IsNullOrEmpty(sPath)) return false; //le fichier doit faire partir d'un dossier de sauvegarde

            if (Directory.Exists(sPath) == false) return false; //ce dossier devrait exister

            return true;
        }

        /// <summary>
        /// Return true if the path for Holding Folder of this database is a valid path.
        /// Many functions use this function to verify the path so don't modify this function
        /// </summary>
        /// <param name="ReferenceFilePath"></param>
        /// <returns></returns>
        public static bool Is_HoldingPath_OK(string ReferenceFilePath)
        {

            if (string.IsNullOrEmpty(ReferenceFilePath)) return false;

            string sPath = string.Empty;
            sPath = Get_DataBasePath_From_ReferenceFile(ReferenceFilePath);

            if (string.IsNullOrEmpty(sPath)) return false; //la base de données doit exister

            if (Directory.Exists(sPath) == false) return false; //ce dossier devrait exister

            // For example, a ReferenceFolder of "D:\Ref" gives "D:\Ref\" followed by
            // DragonHoldingFileFunctions.HoldingFolderName. That folder must also exist for the
            // check to pass.
            string holding_Folder = sPath + "\\" + DragonHoldingFileFunctions.HoldingFolderName;

            if (Directory.Exists(holding_Folder) == false) return false;

            return true;

        }

        /// <summary>
        /// True only when all five strings are null, which is the shape of default(EB) returned by
        /// the Get_DataBase_From_ lookups on no match. The id is not tested because a real entry
        /// can have id 0. An entry that was read with some strings null and others set does not
        /// count as missing.
        /// </summary>
        public static bool Check_DataBase_Structure_Not_Exist(EB DB)
        {
            if (DB.Name == null && DB.ReferenceFolder == null && DB.CDFFolder == null && DB.ReportFolder == null && DB.ResultFolder == null)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Same matching as Get_Database_Index_From_Name. A null or empty name gives false.
        /// </summary>
        public static bool Have_This_EntryName(string AccessPassword)
        {
            int result = Get_Database_Index_From_Name(AccessPassword);

            if (result >= 0) return true;
            else return false;

        }

        /// <summary>
        /// Each call reads every entry again. Get_First_Database_Not_Reserved_Index calls this once
        /// per id it scans.
        /// </summary>
        public static bool Have_This_ID(int id)
        {
            List<EB> results = new List<EB>();

            results = Extract_All_dataBases_Infos();

            // A null list from Extract_All_dataBases_Infos holds no id.
            if (results == null) return false;
            foreach (EB res in results)
            {
                if (res.id == id) return true;
            }
            return false;
        }

        #endregion



        #region structure

        /// <summary>
        /// A value type, so each copy handed out by the lookups is separate, and changing a
        /// returned EB does not touch the stored entries. Its default has id 0 and all strings
        /// null.
        /// </summary>
        public struct EB //database structure
        {
            int _id;
            string _Name;
            string _ReferenceFolder;
            string _ResultFolder;
            string _ReportFolder;
            string _CDFFolder;

            /// <summary>
            /// Get or Set the unique index for this database.
            /// </summary>
            public int id { get => _id; set => _id = value; }

            /// <summary>
            /// Get or Set  the name of this database.
            /// </summary>
            public string Name { get => _Name; set => _Name = value; }

            /// <summary>
            /// Get or Set  the reference folder path.
            /// </summary>
            public string ReferenceFolder { get => _ReferenceFolder; set => _ReferenceFolder = value; }

            /// <summary>
            /// Get or Set  the Result folder path.
            /// </summary>
            public string ResultFolder { get => _ResultFolder; set => _ResultFolder = value; }

            /// <summary>
            /// Get or Set  the Report folder path.
            /// </summary>
            public string ReportFolder { get => _ReportFolder; set => _ReportFolder = value; }

            /// <summary>
            /// Get or Set  the CDF folder path.
            /// </summary>
            public string CDFFolder { get => _CDFFolder; set => _CDFFolder = value; }

        }

        #endregion
    }

    public sealed partial class LB
    {
       

        #region constructor and destructor
        public LB()
        {
        }
        #endregion



        #region Code
        private static int max_number_of_Files = 30;

        /// <summary>
        /// Static, so one value is shared by every LB instance and every caller.
        /// </summary>
        public static int MaxNumberOfFiles { get => LB.max_number_of_Files; set => LB.max_number_of_Files = value; }

        /// <summary>
        /// Each GET_ method passes IK.Max_Files_Number as the count to its own FK reader and
        /// returns that reader's list as it is, which may be null or empty.
        /// </summary>
        public static List<string> GET_CDF_PATH_FILES()
        {
            int IniSectionToRead = IK.Max_Files_Number;

            List<string> stResult = FK.Get_CDF_Path_Files(IniSectionToRead);

            return stResult; //retourner les résultats
        }
        public static List<string> GET_LAST_PATH_FILES()
        {
            int IniSectionToRead = IK.Max_Files_Number;

            List<string> stResult = FK.Get_Last_Path_Files(IniSectionToRead);

            return stResult; //retourner les résultats
        }

        public static List<string> GET_LAST_REFERENCE_FILES()
        {
            int IniSectionToRead = IK.Max_Files_Number;

            List<string> stResult = FK.Get_Last_Reference_Files(IniSectionToRead);

            return stResult; //retourner les résultats
        }
        public static List<string> GET_LAST_DATABASE_SNAPSHOT_FILES()
        {
            int IniSectionToRead = IK.Max_Files_Number;

            List<string> stResult = FK.Get_Last_Snapshot_Files(IniSectionToRead);

            return stResult; //retourner les résultats
        }
        public static List<string> GET_LAST_DATABASE_SPDEFINITIONS_FILES()
        {
            int IniSectionToRead = IK.Max_Files_Number;

            List<string> stResult = FK.Get_Last_SPDefinitions_Files(IniSectionToRead);

            return stResult; //retourner les résultats
        }
        public static List<string> GET_LAST_FILES_6()
        {
            int IniSectionToRead = IK.Max_Files_Number;

            List<string> stResult = FK.Get_Last_Files_6(IniSectionToRead);

            return stResult; //retourner les résultats
        }

        /// <summary>
        /// Moves stPath to the front of the list. The old list is read before CLEAN_INI_FILES runs,
        /// because reading it afterwards would lose it. The new path is then written at slot 0 and
        /// the old entries are written back from slot 1, with any entry that equals stPath
        /// (ignoring case) left out, so the path appears once. A missing file or a limit of 0
        /// returns before anything is cleared.
        /// </summary>
        public static void ADD_FILE_IN_INI1(string stPath)
        {
            if (string.IsNullOrEmpty(stPath) == true) return;
            if (File.Exists(stPath) == false) return;
            int IniSectionToRead = IK.Max_Files_Number;
            if (IniSectionToRead == 0) return;

            List<string> stFilesEnregistre = FK.GET_INI_FILES();
            FK.CLEAN_INI_FILES();
            FK.SAVE_FILE_IN_INI(0, stPath);
            // By this point the list is already cleared and stPath is saved, so a null or empty
            // old list just leaves stPath as the only entry.
            if (stFilesEnregistre == null) return;
            if (stFilesEnregistre.Count == 0) return;

            int Index = 0;

            foreach (string stFile in stFilesEnregistre)
            {
                if (stPath.ToUpper() == stFile.ToUpper()) { } //sauté cet étape
                else
                {
                    Index += 1;

                    // Index can reach the limit itself before the loop stops, so up to limit + 1
                    // entries are kept. For example, with a limit of 2, an old list of A, B, C and
                    // D, and a new path of B, the result is B at 0, A at 1 and C at 2. D would
                    // take slot 3, which is over the limit, so the loop breaks.
                    if (Index > IniSectionToRead)
                    {
                        //dépassement de la limite donc je quitte la boucle
                        break;
                    }
                    //sauvegarder le fichier dans le prochain index
                    FK.SAVE_FILE_IN_INI(Index, stFile);
                }
            }
        }
        /// <summary>
        /// Same steps as ADD_FILE_IN_INI1, using the second set of FK list calls.
        /// </summary>
        public static void ADD_FILE_IN_INI2(string s_File)
        {
            if (string.IsNullOrEmpty(s_File) == true) return;
            if (File.Exists(s_File) == false) return;
            int IniSectionToRead = IK.Max_Files_Number;
            if (IniSectionToRead == 0) return;
            List<string> stFilesEnregistre = FK.GET_INI_FILES2();
            FK.CLEAN_INI_FILES2();
            FK.SAVE_FILE_IN_INI_2(0, s_File);
            if (stFilesEnregistre == null) return;
            if (stFilesEnregistre.Count == 0) return;

            int Index = 0;

            foreach (string stFile in stFilesEnregistre)
            {
                if (s_File.ToUpper() == stFile.ToUpper()) { } //sauté cet étape
                else
                {
                    Index += 1;

                    if (Index > IniSectionToRead)
                    {
                        //dépassement de la limite donc je quitte la boucle
                        break;
                    }
                    //sauvegarder le fichier dans le prochain index
                    FK.SAVE_FILE_IN_INI_2(Index, stFile);
                }
            }
        }

        /// <summary>
        /// Same steps as ADD_FILE_IN_INI1, using the third set of FK list calls.
        /// </summary>
        public static void ADD_FILE_IN_INI3(string s_File)
        {
            if (string.IsNullOrEmpty(s_File) == true) return;
            if (File.Exists(s_File) == false) return;
            int IniSectionToRead = IK.Max_Files_Number;
            if (IniSectionToRead == 0) return;
            List<string> stFilesEnregistre = FK.GET_INI_FILES3();
            FK.CLEAN_INI_FILES3();
            FK.SAVE_FILE_IN_INI_3(0, s_File);
            if (stFilesEnregistre == null) return;
            if (stFilesEnregistre.Count == 0) return;

            int Index = 0;

            foreach (string stFile in stFilesEnregistre)
            {
                if (s_File.ToUpper() == stFile.ToUpper()) { } //sauté cet étape
                else
                {
                    Index += 1;

                    if (Index > IniSectionToRead)
                    {
                        //dépassement de la limite donc je quitte la boucle
                        break;
                    }
                    //sauvegarder le fichier dans le prochain index
                    FK.SAVE_FILE_IN_INI_3(Index, stFile);
                }
            }
        }
        /// <summary>
        /// Same steps as ADD_FILE_IN_INI1, using the fourth set of FK list calls, except that old
        /// entries whose file no longer exists are also dropped.
        /// </summary>
        public static void ADD_FILE_IN_INI4(string s_File)
        {
            if (string.IsNullOrEmpty(s_File) == true) return;
            if (File.Exists(s_File) == false) return;
            int IniSectionToRead = IK.Max_Files_Number;
            if (IniSectionToRead == 0) return;
            List<string> stFilesEnregistre = FK.GET_INI_FILES4();
            FK.CLEAN_INI_FILES4();
            FK.SAVE_FILE_IN_INI_4(0, s_File);
            if (stFilesEnregistre == null) return;
            if (stFilesEnregistre.Count == 0) return;

            int Index = 0;

            foreach (string stFile in stFilesEnregistre)
            {
                if (s_File.ToUpper() == stFile.ToUpper()) { } //sauté cet étape
                else
                {
                    // The continue comes before Index is raised, so a dropped file uses no slot.
                    // For example, with an old list of A, X and C where X is gone, the result is A
                    // at 1 and C at 2.
                    if (File.Exists(stFile) == false) continue;

                    Index += 1;

                    if (Index > IniSectionToRead)
                    {
                        //dépassement de la limite donc je quitte la boucle
                        break;
                    }
                    //sauvegarder le fichier dans le prochain index
                    FK.SAVE_FILE_IN_INI_4(Index, stFile);
                }
            }
        }

        /// <summary>
        /// Removes every copy of s_File, ignoring case, from the fourth list and writes the rest
        /// back. Unlike the ADD_ methods, it does not require the file to exist, so entries for
        /// deleted files can be removed.
        /// </summary>
        public static void Delete_File_In_INI4(string s_File)
        {
            if (string.IsNullOrEmpty(s_File) == true) return;
            int IniSectionToRead = IK.Max_Files_Number;
            if (IniSectionToRead == 0) return;
            List<string> stFilesEnregistre = FK.GET_INI_FILES4();
            // These returns come before CLEAN_INI_FILES4, so an empty or unreadable list is left
            // untouched.
            if (stFilesEnregistre == null) return;
            if (stFilesEnregistre.Count == 0) return;
            FK.CLEAN_INI_FILES4();

            // The loop runs backwards so that RemoveAt never shifts an item that has not been
            // checked yet, and so every duplicate is caught.
            for (int i = stFilesEnregistre.Count - 1; i >= 0; i--)
            {
                if (stFilesEnregistre[i].ToUpper() == s_File.ToUpper()) stFilesEnregistre.RemoveAt(i);
            }

            // If the only entries were copies of s_File, the list stays cleared.
            if (stFilesEnregistre.Count == 0) return;

            // Index is raised before each save, so survivors are written from slot 1 and slot 0 is
            // not written here. For example, A, B and C with B deleted gives A at 1 and C at 2.
            int Index = 0;

            foreach (string stFile in stFilesEnregistre)
            {
                Index += 1;

                if (Index > IniSectionToRead)
                {
                    //dépassement de la limite donc je quitte la boucle
                    break;
                }
                //sauvegarder le fichier dans le prochain index
                FK.SAVE_FILE_IN_INI_4(Index, stFile);
            }
        }
        /// <summary>
        /// Same steps as ADD_FILE_IN_INI4, using the fifth set of FK list calls, including the
        /// dropping of old entries whose file is gone.
        /// </summary>
        public static void ADD_FILE_IN_INI5(string stPath)
        {
            if (string.IsNullOrEmpty(stPath) == true) return;
            if (File.Exists(stPath) == false) return;
            int IniSectionToRead = IK.Max_Files_Number;
            if (IniSectionToRead == 0) return;

            List<string> stFilesEnregistre = FK.GET_INI_Files_5();
            FK.CLEAN_INI_FILES5();
            FK.SAVE_FILE_IN_INI_5(0, stPath);
            if (stFilesEnregistre == null) return;
            if (stFilesEnregistre.Count == 0) return;

            int Index = 0;

            foreach (string stFile in stFilesEnregistre)
            {
                if (stPath.ToUpper() == stFile.ToUpper()) { } //sauté cet étape
                else
                {
                    if (File.Exists(stFile) == false) continue;

                    Index += 1;

                    if (Index > IniSectionToRead)
                    {
                        //dépassement de la limite donc je quitte la boucle
                        break;
                    }
                    //sauvegarder le fichier dans le prochain index
                    FK.SAVE_FILE_IN_INI_5(Index, stFile);
                }
            }
        }
        /// <summary>
        /// Same steps as Delete_File_In_INI4, using the fifth set of FK list calls: nothing is
        /// cleared when the read fails, and survivors are written from slot 1.
        /// </summary>
        public static void Delete_File_In_INI5(string stFile)
        {
            if (string.IsNullOrEmpty(stFile)) return;

            int IniSectionToRead = IK.Max_Files_Number;
            if (IniSectionToRead == 0) return;

            List<string> stFilesEnregistre = FK.GET_INI_Files_5();
            if (stFilesEnregistre == null) return;
            if (stFilesEnregistre.Count == 0) return;

            FK.CLEAN_INI_FILES5();

            for (int i = stFilesEnregistre.Count - 1; i >= 0; i--)
            {
                if (stFilesEnregistre[i].ToUpper() == stFile.ToUpper()) stFilesEnregistre.RemoveAt(i);
            }

            if (stFilesEnregistre.Count == 0) return;

            int Index = 0;
            foreach (string s_File in stFilesEnregistre)
            {
                Index += 1;

                if (Index > IniSectionToRead) break;

                FK.SAVE_FILE_IN_INI_5(Index, s_File);
            }

        }

        /// <summary>
        /// Same steps as ADD_FILE_IN_INI4, using the sixth set of FK list calls, including the
        /// dropping of old entries whose file is gone.
        /// </summary>
        public static void ADD_FILE_IN_INI6(string stPath)
        {
            if (string.IsNullOrEmpty(stPath) == true) return;
            if (File.Exists(stPath) == false) return;
            int IniSectionToRead = IK.Max_Files_Number;
            if (IniSectionToRead == 0) return;

            List<string> stFilesEnregistre = FK.GET_INI_FILES6();
            FK.CLEAN_INI_FILES6();
            FK.SAVE_FILE_IN_INI6(0, stPath);
            if (stFilesEnregistre == null) return;
            if (stFilesEnregistre.Count == 0) return;

            int Index = 0;

            foreach (string stFile in stFilesEnregistre)
            {
                if (stPath.ToUpper() == stFile.ToUpper()) { } //sauté cet étape
                else
                {
                    if (File.Exists(stFile) == false) continue;

                    Index += 1;

                    if (Index > IniSectionToRead)
                    {
                        //dépassement de la limite donc je quitte la boucle
                        break;
                    }
                    //sauvegarder le fichier dans le prochain index
                    FK.SAVE_FILE_IN_INI6(Index, stFile);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Runs all the startup checks in its constructor and keeps only the outcome.
    /// </summary>
    public  sealed class BB
    {
        /// <summary>
        /// Left at its default of false unless a check below sets it. The caller must read it after
        /// construction to decide whether to exit.
        /// </summary>
        public bool NotifyAppToClose;
      
        #region constructor and destructor

        public BB()
        {
            bool MS_Access_Notification_Shown = false;

            // Checked first and returns at once, so none of the later checks run without
            // ApplicationPaths.AppIniPath present.
            if (File.Exists(ApplicationPaths.AppIniPath) == false)
            {
                System.Windows.Forms.MessageBox.Show("Application Ini File Not Found", RB.MessageBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.NotifyAppToClose = true;
                return;
            }


            ML.Access_Com_Structure = YK.Access_Com_Information;
            // Always passes false, because MS_Access_Notification_Shown is never changed before
            // this call. The value true is passed only on the exit path further down.
            KB.SetRegistryValue("MS_Access_Notification_Shown_before", MS_Access_Notification_Shown);


            // The ML calls that read and create entries come after this check, so they never run
            // when it fails.
            if (ML.IsDataBaseOk() == false)
            {
                KB.ShowMessageBox(KB.Get_Message8(), RB.MessageBoxTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, true);
                this.NotifyAppToClose = true;
                return;
            }

            //L'application est configuré à fonctionner avec la base des données ce qui est le cas d'habitude


            ML.Extract_All_Dataases_Infos();
            ML.Fill_Database_tempering_Data();

            // Stays false unless one of the Create_Database_Structures calls returns true.
            bool bApplicationNeedToExit = false;

            //vérification de l'intégrité des bases des données puis obtention de leurs chemins
            if (ML.CHECK_Primary_Database_Path == MachineLearningModel.Status_Of_Dragon_Sharing_Folder.InValidDatabasespath)
            {
                // ML.CHECK_Primary_Database_Path is read again at each comparison rather than
                // stored, so the checks that follow see whatever value it holds after this call.
                bApplicationNeedToExit = ML.Create_Database_Structures(false);

            }
            if (ML.CHECK_Primary_Database_Path == MachineLearningModel.Status_Of_Dragon_Sharing_Folder.NoDatabases
                     || ML.CHECK_Primary_Database_Path == MachineLearningModel.Status_Of_Dragon_Sharing_Folder.MissingDefaultDatabase
                     || ML.CHECK_Primary_Database_Path == MachineLearningModel.Status_Of_Dragon_Sharing_Folder.MissingReferenceFileInDefaultDatabase)
            {
                // The argument is true here and false in the call above. For InValidDatabasespath
                // or NoDatabases, a false return from creation still leads into the secondary
                // check branch below, because both statuses are listed there too.
                bApplicationNeedToExit = ML.Create_Database_Structures(true);
            }

            // A status named in neither branch below, such as MissingDefaultDatabase after a
            // creation call that returned false, leaves NotifyAppToClose at false.
            if (bApplicationNeedToExit == true)
            {
                KB.SetRegistryValue("MS_Access_Notification_Shown_before", true);
                KB.SetUserRegistryValue("MS_Access_Notification_Shown_before", true);
                this.NotifyAppToClose = true;
            }
            else if (ML.CHECK_Primary_Database_Path == MachineLearningModel.Status_Of_Dragon_Sharing_Folder.HoldingFolderHasFiles
                     || ML.CHECK_Primary_Database_Path == MachineLearningModel.Status_Of_Dragon_Sharing_Folder.DatabasesOk
                     || ML.CHECK_Primary_Database_Path == MachineLearningModel.Status_Of_Dragon_Sharing_Folder.InValidDatabasespath
                     || ML.CHECK_Primary_Database_Path == MachineLearningModel.Status_Of_Dragon_Sharing_Folder.NoDatabases)
            {
                // If the secondary database check fails, a message built from
                // ML.Get_Secondary_Database is shown and the application is told to close.
                if (ML.Check_Repertoire_From_Second_DAtabase_Before_MoveFile(MachineLearningModel.Privilege_Type.Application) == false)
                {
                    string secondary_Database = ML.Get_Secondary_Database();
                    string message = KB.Get_Message6(secondary_Database);
                    KB.ShowMessageBox(message, RB.MessageBoxTitle, System.Windows.Forms.MessageBoxButtons.OK,
                                     System.Windows.Forms.MessageBoxIcon.Error, false);
                    this.NotifyAppToClose = true;
                }
                else
                {
                    //Les fichiers ont été déplacé avec succés donc pas besoin de sortir de l'application
                    this.NotifyAppToClose = false;
                }
            }
            else if (ML.CHECK_Primary_Database_Path == MachineLearningModel.Status_Of_Dragon_Sharing_Folder.MissingHoldingFolder)
            {
                // The same check as above, but on failure no message is shown. Instead
                // "Last_Missing_Database" is passed as true to both KB registry setters before
                // NotifyAppToClose is set.
                if (ML.Check_Repertoire_From_Second_DAtabase_Before_MoveFile(MachineLearningModel.Privilege_Type.Application) == false)
                {
                    KB.SetRegistryValue("Last_Missing_Database", true);
                    KB.SetUserRegistryValue("Last_Missing_Database", true);
                    this.NotifyAppToClose = true;
                }
                else
                {
                    this.NotifyAppToClose = false;
                }
            }
        }
        #endregion
    }

    public sealed partial class IB
    {
        /// <summary>
        /// Filled once by the constructor. It is not refreshed, so controls added to the form later
        /// are not included.
        /// </summary>
        private List<Control> _controllist;

        public List<Control> ControlList { get => _controllist; set => _controllist = value; }

        /// <summary>
        /// Both colours are static and public, so they are shared by every IB instance and read
        /// when Release runs. Color == in System.Drawing also compares whether a colour is named,
        /// so a BackColor built with Color.FromArgb from the same values does not equal
        /// Color.LightYellow.
        /// </summary>
        public static Color HoldColor = Color.LightYellow;
        public static Color ColorToUse = Color.LightGray;

        public IB(Control lnFormulaire)
        {
            ControlList = new List<Control>();
            ParcourirControls(lnFormulaire);
        }
        public void Release()
        {
            ChangeAllControlToOldColor();
        }
        /// <summary>
        /// Adds the container and then walks its children depth-first. A child that has children of
        /// its own is added here and again as the container of the nested call, so the list can
        /// hold the same control more than once. For example, a form F holding a panel P, which
        /// holds a button B, gives F, P, P, B. The recolour pass gives the same result either way.
        /// </summary>
        private void ParcourirControls(Control Container)
        {
            ControlList.Add(Container);
            foreach (Control ctrl in Container.Controls)
            {
                // The controls inside a TabPage are walked before the tab page itself is added.
                // Because a TabPage also has children, the check on ctrl.Controls.Count walks them
                // a second time.
                if (ctrl is TabPage)
                {
                    foreach (Control subControl in ctrl.Controls)
                    {
                        ParcourirControls(subControl);
                    }
                }
                ControlList.Add(ctrl);
                if (ctrl.Controls.Count > 0)
                {
                    ParcourirControls(ctrl);
                }
            }
        }
        /// <summary>
        /// Leaves every colour unchanged when WD.Intellect equals the ToString() text of
        /// VD.CB.OnlyOne. Otherwise it gives ColorToUse to every listed control whose BackColor is
        /// HoldColor. Once a control has been switched, a repeat of it in the list no longer
        /// matches.
        /// </summary>
        private void ChangeAllControlToOldColor()
        {
            string s = WD.Intellect;
            if (s == VD.CB.OnlyOne.ToString()) return; //je ne change rien si un seul contrôle est allumé

            foreach (var lnControl in ControlList)
            {
                if (lnControl.BackColor == HoldColor)
                {
                    lnControl.BackColor = ColorToUse;
                }
            }
        }
    }
}
