using A;

namespace DragonIIDHA
{
    /// <summary>
    /// Group and CAS rules used by the result calculators. The component records themselves are
    /// A.ComponentInfo; these helpers hand on to its group and CAS checks where it has them.
    /// </summary>
    public static class DhaComponent
    {
        /// <summary>
        /// The carbon number a group carries, its first run of digits ("N-C7" gives 7). A negative
        /// result means the group has none.
        /// </summary>
        public static int CarbonAtoms(string group)
        {
            return ComponentInfo.UZ(group);
        }

        /// <summary>
        /// True for a CAS number in the 1234-56-7 form.
        /// </summary>
        public static bool IsValidCAS(string casNumber)
        {
            return ComponentInfo.LT(casNumber);
        }

        /// <summary>
        /// True for the groups unidentified peaks are put in: a lumped plus group such as "A45+",
        /// or "Unknown", the group left on peaks that no plus group could be found for.
        /// </summary>
        public static bool IsUnidentifiedGroup(string group)
        {
            if (string.IsNullOrEmpty(group)) return false;
            if (ComponentInfo.LE(group)) return true;
            return group.ToUpper() == "UNKNOWN";
        }

        /// <summary>
        /// True when the group is in the result store's list of components to exclude, which the
        /// boiling-point distribution then leaves out.
        /// </summary>
        public static bool ComponentPresent(string group)
        {
            if (string.IsNullOrEmpty(group) || S.UIComponentsToExclude == null) return false;
            return S.UIComponentsToExclude.Contains(group);
        }

        /// <summary>
        /// Bromine adds only to olefinic double bonds, so the saturated and aromatic groups are
        /// left out of the bromine number: the A, P and N groups (ComponentInfo.VE), ISO (ComponentInfo.ZE) and NAPH
        /// (ComponentInfo.EE).
        /// </summary>
        public static bool ExcludeFromBromine(string group)
        {
            return ComponentInfo.VE(group) || ComponentInfo.ZE(group) || ComponentInfo.EE(group);
        }
    }
}
