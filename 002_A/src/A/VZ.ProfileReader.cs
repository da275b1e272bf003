/*
 * Collects the configured user program profiles by stepping ExternalAppSettings through numbered
 * sections and copying each section's fields into a new ZZ. ExternalAppSettings holds one current
 * section, so Section must be called before the property reads that follow it, and the loop leaves
 * that selection in place for later callers. Sections without a program file are skipped, so if
 * only sections 2 and 4 name a file, the list holds two entries with section 2's first.
 */
namespace A
{
    using System.Collections.Generic;

    /// <summary>
    /// Reads the user program profiles from their settings sections.
    /// </summary>
    public static class VZ
    {
        /// <summary>
        /// Returns one entry for each section 1 to ZZ.MaxUserPrograms that names a program file, in
        /// section order. ExternalAppSettings is left on the last section read.
        /// </summary>
        public static List<ZZ> Z()
        {
            List<ZZ> profiles = new List<ZZ>();
            // Sections are numbered from 1, and ZZ.MaxUserPrograms itself is included in the
            // range.
            for (int section = 1; section <= ZZ.MaxUserPrograms; section++)
            {
                // Selecting the section first is what makes every read below come from this
                // section and not from the one before.
                ExternalAppSettings.Section(section);
                string fileName = ExternalAppSettings.FilePath;
                // A null or empty path drops the whole section, whatever its other fields hold.
                if (string.IsNullOrEmpty(fileName)) continue;
                ZZ profile = new ZZ();
                profile.FileName = fileName;
                profile.ItemText = ExternalAppSettings.ItemText;
                profile.IDName = ExternalAppSettings.IDName;
                profile.Param1FileExtension = ExternalAppSettings.Param1_FileExt;
                profile.Param1OtherText = ExternalAppSettings.Param1_OtherText;
                profile.Param2FileExtension = ExternalAppSettings.Param2_FileExt;
                profile.Param2OtherText = ExternalAppSettings.Param2_OtherText;
                profile.Param3FileExtension = ExternalAppSettings.Param3_FileExt;
                profile.Param3OtherText = ExternalAppSettings.Param3_OtherText;
                profile.Param4FileExtension = ExternalAppSettings.Param4_FileExt;
                profile.Param4OtherText = ExternalAppSettings.Param4_OtherText;
                profile.IDNumber = ExternalAppSettings.IDNumber;
                profile.Param1Type = ExternalAppSettings.Param1_ParamType;
                profile.Param2Type = ExternalAppSettings.Param2_ParamType;
                profile.Param3Type = ExternalAppSettings.Param3_ParamType;
                profile.Param4Type = ExternalAppSettings.Param4_ParamType;
                profile.AppEnabled = ExternalAppSettings.AppEnabled;
                profile.RunAfterReport = ExternalAppSettings.RunAfterReport;
                profile.SavePDF = ExternalAppSettings.SavePDF;
                profile.CopyCSVorTXTtoLIMS = ExternalAppSettings.CopyCSVorTXTtoLIMS;
                profiles.Add(profile);
            }
            // When no section names a file, this is an empty list, never null.
            return profiles;
        }
    }
}
