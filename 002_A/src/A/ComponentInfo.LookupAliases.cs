using System;
using System.Collections.Generic;
using static VD;

namespace A
{
    /// <summary>
    /// Members that PU.cs and the other callers use on ComponentInfo under names ComponentInfo.cs does not hold.
    /// </summary>
    public sealed partial class ComponentInfo
    {
        /// <summary>
        /// PU.cs asks these in the same order ComponentInfo.G does with AZ and OT: a group with a fixed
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
        public static ComponentInfo IZ(string name, string group, double retentionTime)
        {
            List<ComponentInfo> library = global::A.NZ.FT();
            if (library == null || library.Count == 0 || name == null || group == null)
                return BZ(name, retentionTime);
            int position = library.FindIndex(candidate => candidate.ComponentName.ToUpper() == name.ToUpper() && candidate.Group != null && candidate.Group.ToUpper() == group.ToUpper());
            return position < 0 ? BZ(name, retentionTime) : library[position];
        }

        /// <summary>
        /// The component nearest the retention index within TZ's tolerance, among those whose group
        /// the three disregard flags (UE.YB, FB, HB) do not drop (YE); null when none is near.
        /// Peak.MT and VL look up by RI through P, Peak.CT through VZ: the same lookup.
        /// </summary>
        public static ComponentInfo P(double retentionIndex, List<ComponentInfo> components, bool rprDisregarded, bool dwDisregarded, bool propaneDisregarded)
        {
            List<ComponentInfo> candidates = components;
            if (rprDisregarded || dwDisregarded || propaneDisregarded)
                candidates = components.FindAll(component => !YE(component.Group, rprDisregarded, dwDisregarded, propaneDisregarded));
            return candidates.Count == 0 ? null : TZ(retentionIndex, candidates);
        }

        public static ComponentInfo VZ(double retentionIndex, List<ComponentInfo> components, bool rprDisregarded, bool dwDisregarded, bool propaneDisregarded)
        {
            return P(retentionIndex, components, rprDisregarded, dwDisregarded, propaneDisregarded);
        }

        /// <summary>
        /// Whether the disregard flags drop the group: Peak.MT reads them as UE.YB (exclude olefins),
        /// UE.FB (exclude oxygenates) and UE.HB (exclude aromatics); the group's class is ID.VE's, as
        /// FB labels it.
        /// </summary>
        public static bool YE(string group, bool rprDisregarded, bool dwDisregarded, bool propaneDisregarded)
        {
            if (string.IsNullOrEmpty(group)) return false;
            EI kind = ID.VE(group);
            return (rprDisregarded && kind == EI.Olefin) || (dwDisregarded && kind == EI.Oxygenate) || (propaneDisregarded && kind == EI.Aromatic);
        }

        /// <summary>
        /// The reference name of a group, the inverse of YT ("60P" gives "IBP60", "N45" gives
        /// "N45"); with no group, that of the name's group in the master library, a name YT already
        /// knows staying as it is. A group with no reference name gives "", a name with none
        /// comes back unchanged, so the callers keep what they had.
        /// </summary>
        public static string FT(string name, string group)
        {
            if (string.IsNullOrEmpty(group) && !string.IsNullOrEmpty(name))
            {
                if (YT(name) != "") return name;
                ComponentInfo component = PU.T(name, WB.Null);
                group = component == null ? null : component.Group;
            }
            if (string.IsNullOrEmpty(group)) return name ?? "";
            string reference = group.EndsWith("P") ? "IBP" + group.Substring(0, group.Length - 1) : group;
            return YT(reference) == group ? reference : (name ?? "");
        }

        /// <summary>
        /// DragonAPI.XZ's kinds (FinalInfusion, Info) name Reference 2, G's GAB store. Its
        /// components with their response factors are the calibration constants; ProcessCalConstants
        /// gives fresh copies of them (J), as NZ.FT and UE.VY do for the other stores.
        /// </summary>
        public static List<ComponentInfo> GetCalConstants(TI kind) { return G(kind == TI.FinalInfusion || kind == TI.Info ? TI.GAB : kind); }

        public static List<ComponentInfo> ProcessCalConstants(TI kind) { return J(kind == TI.FinalInfusion || kind == TI.Info ? TI.GAB : kind); }

        /// <summary>
        /// The peaks CheckPeakAreas never rejects for area: NZ.FL, its Reference 1 twin, spares the
        /// groups AZ accepts.
        /// </summary>
        public static bool IsFinalInfusion(string group) { return AZ(group); }

        // Which CAS number stands for which standard type is not in this source; only
        // PU.getLibraryStandardFileType, which nothing calls, asks it.
        public static int getUserStandardType(string casNumber) { throw NotInSource("getUserStandardType"); }

        private static NotSupportedException NotInSource(string name)
        {
            return new NotSupportedException("The rule of ComponentInfo." + name + " is not in this source.");
        }
    }
}
