using System;
using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// Members that PU.cs and the other callers use on AH under names AH.cs does not hold.
    /// </summary>
    public sealed partial class AH
    {
        /// <summary>
        /// PU.cs asks these in the same order AH.G does with AZ and OT: a group with a fixed
        /// reference index ("N40" to "N100") takes that index.
        /// </summary>
        public static bool hasReferenceDB(string group) { return AZ(group); }

        public static double getReferenceDBValue(string group) { return OT(group); }

        /// <summary>
        /// The CAS number format check ("1234-56-7").
        /// </summary>
        public static bool isCASNumber(string casNumber) { return LT(casNumber); }

        /// <summary>
        /// Fills DBE like its neighbours JT to LL fill the other properties: a positive given value
        /// is kept, else the library value is taken, and when the library has none the group-based
        /// GZ, which has the same shape, gives the value.
        /// </summary>
        public static int JZ(string name, List<PU.OU> library, int value, string group)
        {
            int result = value;
            if (result <= 0) result = PU.getComponentDBE(name, library);
            if (result <= 0) result = GZ(name, library, value, group);
            return result;
        }

        /// <summary>
        /// The group-aware twin of BZ(name, retention time): the Reference 1 library component of
        /// that name and group (both case-insensitive), else BZ's lookup by name alone.
        /// </summary>
        public static AH IZ(string name, string group, double retentionTime)
        {
            List<AH> library = global::A.NZ.FT();
            if (library == null || library.Count == 0 || name == null || group == null)
                return BZ(name, retentionTime);
            int position = library.FindIndex(candidate => candidate.ComponentName.ToUpper() == name.ToUpper() && candidate.Group != null && candidate.Group.ToUpper() == group.ToUpper());
            return position < 0 ? BZ(name, retentionTime) : library[position];
        }

        /// <summary>
        /// The component nearest the retention index within TZ's tolerance, among those whose group
        /// the three disregard flags (UE.YB, FB, HB) do not drop (YE); null when none is near.
        /// UU.MT and VL look up by RI through P, UU.CT through VZ: the same lookup.
        /// </summary>
        public static AH P(double retentionIndex, List<AH> components, bool rprDisregarded, bool dwDisregarded, bool propaneDisregarded)
        {
            List<AH> candidates = components;
            if (rprDisregarded || dwDisregarded || propaneDisregarded)
                candidates = components.FindAll(component => !YE(component.Group, rprDisregarded, dwDisregarded, propaneDisregarded));
            return candidates.Count == 0 ? null : TZ(retentionIndex, candidates);
        }

        public static AH VZ(double retentionIndex, List<AH> components, bool rprDisregarded, bool dwDisregarded, bool propaneDisregarded)
        {
            return P(retentionIndex, components, rprDisregarded, dwDisregarded, propaneDisregarded);
        }

        // The rules of the members below are not in this source.
        public static int getUserStandardType(string casNumber) { throw NotInSource("getUserStandardType"); }
        public static string FT(string name, string group) { throw NotInSource("FT"); }
        public static bool YE(string group, bool rprDisregarded, bool dwDisregarded, bool propaneDisregarded) { throw NotInSource("YE"); }
        public static List<AH> GetCalConstants(VD.TI kind) { throw NotInSource("GetCalConstants"); }
        public static List<AH> ProcessCalConstants(VD.TI kind) { throw NotInSource("ProcessCalConstants"); }
        public static bool IsFinalInfusion(string group) { throw NotInSource("IsFinalInfusion"); }

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("The rule of AH." + name + " is not in this source.");
        }
    }
}
