using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The stored user-program profiles, read from the user-program sections of the settings file
    /// through ExternalAppSettings.
    /// </summary>
    public static class VZ
    {
        /// <summary>
        /// One profile per section 1 to ZZ.MaxUserPrograms that names a program file, in section
        /// order. Selecting the sections moves ExternalAppSettings on to the last one read.
        /// </summary>
        public static List<ZZ> Z()
        {
            List<ZZ> profiles = new List<ZZ>();
            for (int section = 1; section <= ZZ.MaxUserPrograms; section++)
            {
                ExternalAppSettings.Section(section);
                if (string.IsNullOrEmpty(ExternalAppSettings.FilePath)) continue;
                ZZ profile = new ZZ();
                profile.FileName = ExternalAppSettings.FilePath;
                profile.ItemText = ExternalAppSettings.ItemText;
                profile.IDName = ExternalAppSettings.IDName;
                profile.IDNumber = ExternalAppSettings.IDNumber;
                profile.Param1FileExtension = ExternalAppSettings.Param1_FileExt;
                profile.Param1OtherText = ExternalAppSettings.Param1_OtherText;
                profile.Param1Type = ExternalAppSettings.Param1_ParamType;
                profile.Param2FileExtension = ExternalAppSettings.Param2_FileExt;
                profile.Param2OtherText = ExternalAppSettings.Param2_OtherText;
                profile.Param2Type = ExternalAppSettings.Param2_ParamType;
                profile.Param3FileExtension = ExternalAppSettings.Param3_FileExt;
                profile.Param3OtherText = ExternalAppSettings.Param3_OtherText;
                profile.Param3Type = ExternalAppSettings.Param3_ParamType;
                profile.Param4FileExtension = ExternalAppSettings.Param4_FileExt;
                profile.Param4OtherText = ExternalAppSettings.Param4_OtherText;
                profile.Param4Type = ExternalAppSettings.Param4_ParamType;
                profile.AppEnabled = ExternalAppSettings.AppEnabled;
                profile.RunAfterReport = ExternalAppSettings.RunAfterReport;
                profile.SavePDF = ExternalAppSettings.SavePDF;
                profile.CopyCSVorTXTtoLIMS = ExternalAppSettings.CopyCSVorTXTtoLIMS;
                profiles.Add(profile);
            }
            return profiles;
        }
    }
}
