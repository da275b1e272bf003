/*
 * Each property reads or writes the ExternalAppSettings member it wraps, with no copy kept here,
 * so a value read is whatever that store holds for the section last chosen by Z or E. A profile
 * holds an id number (N), a name (B), item text (L), a program path (T), four switches (W, A, G
 * and J) and four parameter slots. Each slot has a file extension, other text and a type number.
 * Assigning a property writes at once to the selected section, so setting values before choosing a
 * section changes a different profile.
 */
namespace A
{
    /// <summary>
    /// The user program profile being edited, under its short names. Every member reads or writes
    /// ExternalAppSettings, so Z (the section) must be selected before the other members are used.
    /// </summary>
    public static class QK
    {
        /// <summary>
        /// Selects the profile section that the other members act on.
        /// </summary>
        public static void Z(int section)
        {
            ExternalAppSettings.Section(section);
        }

        /// <summary>
        /// Deletes the profile section, and leaves it selected.
        /// </summary>
        public static void E(int section)
        {
            // Because the reset section stays selected, the setters below can refill it at once,
            // without another call to Z.
            ExternalAppSettings.Reset(section);
        }

        /// <summary>
        /// N is stored as IDNumber, the field ST.Z and RZ.V compare when they look for a profile.
        /// </summary>
        public static int N { get => ExternalAppSettings.IDNumber; set => ExternalAppSettings.IDNumber = value; }

        public static string T { get => ExternalAppSettings.FilePath; set => ExternalAppSettings.FilePath = value; }

        public static string L { get => ExternalAppSettings.ItemText; set => ExternalAppSettings.ItemText = value; }

        public static string B { get => ExternalAppSettings.IDName; set => ExternalAppSettings.IDName = value; }

        public static string I { get => ExternalAppSettings.Param1_FileExt; set => ExternalAppSettings.Param1_FileExt = value; }

        public static string Y { get => ExternalAppSettings.Param1_OtherText; set => ExternalAppSettings.Param1_OtherText = value; }

        public static string R { get => ExternalAppSettings.Param2_FileExt; set => ExternalAppSettings.Param2_FileExt = value; }

        public static string F { get => ExternalAppSettings.Param2_OtherText; set => ExternalAppSettings.Param2_OtherText = value; }

        public static string D { get => ExternalAppSettings.Param3_FileExt; set => ExternalAppSettings.Param3_FileExt = value; }

        public static string H { get => ExternalAppSettings.Param3_OtherText; set => ExternalAppSettings.Param3_OtherText = value; }

        public static string K { get => ExternalAppSettings.Param4_FileExt; set => ExternalAppSettings.Param4_FileExt = value; }

        public static string U { get => ExternalAppSettings.Param4_OtherText; set => ExternalAppSettings.Param4_OtherText = value; }

        /// <summary>
        /// C, Q, O and X are the type numbers of slots 1 to 4, in that order, matching the pairs
        /// above.
        /// </summary>
        public static int C { get => ExternalAppSettings.Param1_ParamType; set => ExternalAppSettings.Param1_ParamType = value; }

        public static int Q { get => ExternalAppSettings.Param2_ParamType; set => ExternalAppSettings.Param2_ParamType = value; }

        public static int O { get => ExternalAppSettings.Param3_ParamType; set => ExternalAppSettings.Param3_ParamType = value; }

        public static int X { get => ExternalAppSettings.Param4_ParamType; set => ExternalAppSettings.Param4_ParamType = value; }

        /// <summary>
        /// W maps to AppEnabled; the other three switches map to SavePDF, RunAfterReport and
        /// CopyCSVorTXTtoLIMS.
        /// </summary>
        public static bool W { get => ExternalAppSettings.AppEnabled; set => ExternalAppSettings.AppEnabled = value; }

        public static bool A { get => ExternalAppSettings.SavePDF; set => ExternalAppSettings.SavePDF = value; }

        public static bool G { get => ExternalAppSettings.RunAfterReport; set => ExternalAppSettings.RunAfterReport = value; }

        public static bool J { get => ExternalAppSettings.CopyCSVorTXTtoLIMS; set => ExternalAppSettings.CopyCSVorTXTtoLIMS = value; }
    }
}
