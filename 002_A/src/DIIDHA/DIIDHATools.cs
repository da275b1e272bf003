/*
 * Holds the enums whose members are the elements a formula variable can name, and converts between
 * a member and its developer name. ToString builds that name from the enum's Description prefix
 * and the member name. ToEnum reverses it by scanning every member of T. ToCarbonNumberGroupType
 * maps a bare member name onto the shared CarbonNumberGroupType. DataStorage builds its lists with
 * ToString, so a change to a Description or a member name changes what formula files must hold.
 */
using System;
using System.ComponentModel;

namespace DIIDHA
{
    /// <summary>
    /// The kinds of formula variables and their developer names. A developer name is the member
    /// name, prefixed with the Description of its enum where the enum has one, so every name in
    /// DataStorage is unique: Carbon5GroupType.Paraffins is "C5Paraffins".
    /// </summary>
    public static class DIIDHATools
    {
        #region Enums
        /// <summary>
        /// The int value is what a formula file stores as a variable's value type: the unit codes
        /// 0 to 5 the formula editor saves (A.ResultUnits). None (-1) is no unit code.
        /// </summary>
        public enum VariableValueType { None = -1, Mass, Volume, Mole, Area, Formula, Value }

        /// <summary>
        /// 21 members: Ibp, then Percent5 to Percent95 in steps of 5, then Fbp. There is no prefix,
        /// so the names are "Ibp", "Percent5" and so on.
        /// </summary>
        public enum DistillationPoint { Ibp, Percent5, Percent10, Percent15, Percent20, Percent25, Percent30, Percent35, Percent40, Percent45, Percent50, Percent55, Percent60, Percent65, Percent70, Percent75, Percent80, Percent85, Percent90, Percent95, Fbp }

        /// <summary>
        /// Here Unknowns comes before Plus, and Paraffins is 0. In CarbonNumberGroupType, 0 is
        /// None, so casting GroupType.Paraffins by value gives None; map between them by name.
        /// </summary>
        public enum GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Unknowns, Plus }

        public enum CarbonNumberGroupType { None, Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }

        public enum ElementType { Carbon, Hydrogen, Oxygen }

        public enum VaporPressureType { RvpPsi, RvpKpa }

        public enum OctaneNumberType { Ron, Mon }

        /// <summary>
        /// The prefix keeps "CalculatedRon" and "CalculatedMon" apart from OctaneNumberType's "Ron"
        /// and "Mon".
        /// </summary>
        [Description("Calculated")]
        public enum CalculatedOctaneType { Ron, Mon }

        /// <summary>
        /// Developer names "BromineNumber" and "BromineIndex".
        /// </summary>
        [Description("Bromine")]
        public enum BromineType { Number, Index }

        /// <summary>
        /// The one-member enums have no prefix, so the developer name is the member name, e.g.
        /// "TotalDienes".
        /// </summary>
        public enum DieneType { TotalDienes }

        public enum InertGasSumType { InertGasSum }

        public enum OxygenateSumType { OxygenateSum }

        // Each carbon number has its own list of names, with the member names of
        // CarbonNumberGroupType (None aside), so ToCarbonNumberGroupType can map them by name.
        [Description("C1")] public enum Carbon1GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C2")] public enum Carbon2GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C3")] public enum Carbon3GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C4")] public enum Carbon4GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C5")] public enum Carbon5GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C6")] public enum Carbon6GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C7")] public enum Carbon7GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C8")] public enum Carbon8GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C9")] public enum Carbon9GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C10")] public enum Carbon10GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C11")] public enum Carbon11GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C12")] public enum Carbon12GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C13")] public enum Carbon13GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C14")] public enum Carbon14GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C15")] public enum Carbon15GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C16")] public enum Carbon16GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C17")] public enum Carbon17GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C18")] public enum Carbon18GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C19")] public enum Carbon19GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C20")] public enum Carbon20GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C21")] public enum Carbon21GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C22")] public enum Carbon22GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C23")] public enum Carbon23GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C24")] public enum Carbon24GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C25")] public enum Carbon25GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C26")] public enum Carbon26GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C27")] public enum Carbon27GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C28")] public enum Carbon28GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        [Description("C29")] public enum Carbon29GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        /// <summary>
        /// Each CarbonN enum has nine members, and Paraffins is 0. The same member in
        /// CarbonNumberGroupType is 1, so values differ by one and only the names line up.
        /// </summary>
        [Description("C30")] public enum Carbon30GroupType { Paraffins, IsoParaffins, Aromatics, Naphthenes, Olefins, Oxygenates, Plus, Unknowns, Total }
        #endregion

        #region Methods
        /// <summary>
        /// The developer name of an enum value, as listed in DataStorage.
        /// </summary>
        public static string ToString(Enum value)
        {
            // The attribute is read from the enum type, not from the member, so one prefix covers
            // every member. A null value throws NullReferenceException here.
            DescriptionAttribute prefix = (DescriptionAttribute)Attribute.GetCustomAttribute(value.GetType(), typeof(DescriptionAttribute));

            // Carbon5GroupType.Paraffins gives "C5" + "Paraffins" = "C5Paraffins"; GroupType.Plus,
            // with no Description, gives "Plus".
            return (prefix == null ? String.Empty : prefix.Description) + value.ToString();
        }

        /// <summary>
        /// The value of T whose developer name is devName (exact case); default(T) when none is.
        /// </summary>
        public static T ToEnum<T>(string devName) where T : struct
        {
            // A linear scan that builds the developer name of every member of T until one equals
            // devName.
            foreach (Enum value in Enum.GetValues(typeof(T)))
            {
                // An ordinal, case-sensitive compare: "c5paraffins" matches nothing in
                // Carbon5GroupType.
                if (ToString(value) == devName) { return (T)(object)value; }
            }

            // default(T) is the member with value 0, so a miss reads as that member:
            // Carbon5GroupType.Paraffins, or Mass for VariableValueType.
            return default(T);
        }

        /// <summary>
        /// Maps a member name of a CarbonNGroupType enum onto CarbonNumberGroupType; None when no
        /// member has that name.
        /// </summary>
        public static CarbonNumberGroupType ToCarbonNumberGroupType(string name)
        {
            CarbonNumberGroupType groupType;

            // Only a bare member name maps: "Paraffins" gives Paraffins, but the developer name
            // "C5Paraffins" gives None. Enum.TryParse also accepts digit strings, so "3" gives
            // Aromatics, and "42" parses but fails IsDefined.
            if (Enum.TryParse(name, false, out groupType) && Enum.IsDefined(typeof(CarbonNumberGroupType), groupType)) { return groupType; }

            return CarbonNumberGroupType.None;
        }
        #endregion
    }
}
