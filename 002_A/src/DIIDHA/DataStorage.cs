/*
 * Builds, once at type initialization, one list of developer names per DIIDHATools enum by calling
 * DevNames with that enum. Entries come in Enum.GetValues order, which for these enums is
 * declaration order, so an entry's index equals its member's value. Each field is readonly but
 * holds a plain List<string>, so an Add or Remove by any caller changes the list for all others. A
 * name is found in these lists only if it matches DIIDHATools.ToString exactly.
 */
using System;
using System.Collections.Generic;

namespace DIIDHA
{
    /// <summary>
    /// The developer names a formula variable's element may take, one list per category, made
    /// from the DIIDHATools enums in their member order.
    /// </summary>
    public static class DataStorage
    {
        /// <summary>
        /// Eight entries, ending "Unknowns", "Plus", with no prefix.
        /// </summary>
        public static readonly List<string> GroupTypeDevNames = DevNames<DIIDHATools.GroupType>();
        /// <summary>
        /// 21 entries, "Ibp" through "Fbp".
        /// </summary>
        public static readonly List<string> DistillationDevNames = DevNames<DIIDHATools.DistillationPoint>();
        public static readonly List<string> ElementalCompositionDevNames = DevNames<DIIDHATools.ElementType>();
        /// <summary>
        /// "CalculatedRon" and "CalculatedMon"; the next list holds the bare "Ron" and "Mon".
        /// </summary>
        public static readonly List<string> CalculatedOctaneDevNames = DevNames<DIIDHATools.CalculatedOctaneType>();
        public static readonly List<string> OctaneNumberDevNames = DevNames<DIIDHATools.OctaneNumberType>();
        /// <summary>
        /// "BromineNumber", "BromineIndex".
        /// </summary>
        public static readonly List<string> BromineDevNames = DevNames<DIIDHATools.BromineType>();
        /// <summary>
        /// Each of these four lists has one entry, e.g. "TotalDienes".
        /// </summary>
        public static readonly List<string> DieneDevNames = DevNames<DIIDHATools.DieneType>();
        public static readonly List<string> VaporPressureDevNames = DevNames<DIIDHATools.VaporPressureType>();
        public static readonly List<string> InertGasSumDevNames = DevNames<DIIDHATools.InertGasSumType>();
        public static readonly List<string> OxygenateSumDevNames = DevNames<DIIDHATools.OxygenateSumType>();

        /// <summary>
        /// Nine entries each, "C1Paraffins" to "C1Total". Index i here is value i+1 in
        /// CarbonNumberGroupType, since None takes 0 there.
        /// </summary>
        public static readonly List<string> Carbon1DevNames = DevNames<DIIDHATools.Carbon1GroupType>();
        public static readonly List<string> Carbon2DevNames = DevNames<DIIDHATools.Carbon2GroupType>();
        public static readonly List<string> Carbon3DevNames = DevNames<DIIDHATools.Carbon3GroupType>();
        public static readonly List<string> Carbon4DevNames = DevNames<DIIDHATools.Carbon4GroupType>();
        public static readonly List<string> Carbon5DevNames = DevNames<DIIDHATools.Carbon5GroupType>();
        public static readonly List<string> Carbon6DevNames = DevNames<DIIDHATools.Carbon6GroupType>();
        public static readonly List<string> Carbon7DevNames = DevNames<DIIDHATools.Carbon7GroupType>();
        public static readonly List<string> Carbon8DevNames = DevNames<DIIDHATools.Carbon8GroupType>();
        public static readonly List<string> Carbon9DevNames = DevNames<DIIDHATools.Carbon9GroupType>();
        public static readonly List<string> Carbon10DevNames = DevNames<DIIDHATools.Carbon10GroupType>();
        public static readonly List<string> Carbon11DevNames = DevNames<DIIDHATools.Carbon11GroupType>();
        public static readonly List<string> Carbon12DevNames = DevNames<DIIDHATools.Carbon12GroupType>();
        public static readonly List<string> Carbon13DevNames = DevNames<DIIDHATools.Carbon13GroupType>();
        public static readonly List<string> Carbon14DevNames = DevNames<DIIDHATools.Carbon14GroupType>();
        public static readonly List<string> Carbon15DevNames = DevNames<DIIDHATools.Carbon15GroupType>();
        public static readonly List<string> Carbon16DevNames = DevNames<DIIDHATools.Carbon16GroupType>();
        public static readonly List<string> Carbon17DevNames = DevNames<DIIDHATools.Carbon17GroupType>();
        public static readonly List<string> Carbon18DevNames = DevNames<DIIDHATools.Carbon18GroupType>();
        public static readonly List<string> Carbon19DevNames = DevNames<DIIDHATools.Carbon19GroupType>();
        public static readonly List<string> Carbon20DevNames = DevNames<DIIDHATools.Carbon20GroupType>();
        public static readonly List<string> Carbon21DevNames = DevNames<DIIDHATools.Carbon21GroupType>();
        public static readonly List<string> Carbon22DevNames = DevNames<DIIDHATools.Carbon22GroupType>();
        public static readonly List<string> Carbon23DevNames = DevNames<DIIDHATools.Carbon23GroupType>();
        public static readonly List<string> Carbon24DevNames = DevNames<DIIDHATools.Carbon24GroupType>();
        public static readonly List<string> Carbon25DevNames = DevNames<DIIDHATools.Carbon25GroupType>();
        public static readonly List<string> Carbon26DevNames = DevNames<DIIDHATools.Carbon26GroupType>();
        public static readonly List<string> Carbon27DevNames = DevNames<DIIDHATools.Carbon27GroupType>();
        public static readonly List<string> Carbon28DevNames = DevNames<DIIDHATools.Carbon28GroupType>();
        public static readonly List<string> Carbon29DevNames = DevNames<DIIDHATools.Carbon29GroupType>();
        /// <summary>
        /// The highest carbon number with a list; "C30Paraffins" to "C30Total".
        /// </summary>
        public static readonly List<string> Carbon30DevNames = DevNames<DIIDHATools.Carbon30GroupType>();

        /// <summary>
        /// Yields a new list on every call, so no two fields share one instance.
        /// </summary>
        private static List<string> DevNames<T>() where T : struct
        {
            List<string> names = new List<string>();

            // Goes through DIIDHATools.ToString, so these entries are what ToEnum<T> accepts for
            // T: ToEnum<Carbon5GroupType>("C5Plus") returns Plus.
            foreach (Enum value in Enum.GetValues(typeof(T))) { names.Add(DIIDHATools.ToString(value)); }

            return names;
        }
    }
}
