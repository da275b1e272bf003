using System;
using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The short names the callers use for the library loaders and lookups of PU.cs.
    /// </summary>
    public static partial class PU
    {
        public static List<ComponentInfo> Z(string filepath, VD.WB standardFile, bool loadFlaggedOnly, ref string errormsg, ref bool loadFailed)
        {
            return loadComponents(filepath, standardFile, loadFlaggedOnly, ref errormsg, ref loadFailed);
        }

        public static List<OU> B(string filepath, ref string errormsg, ref bool loadFailed)
        {
            return loadResponseFactors(filepath, ref errormsg, ref loadFailed);
        }

        public static Dictionary<string, string> I(ref string errors, ref bool loadFailed)
        {
            return loadMasterComponentLibrary(ref errors, ref loadFailed);
        }

        public static ComponentInfo T(string compname, VD.WB userStandard)
        {
            return loadComponent(compname, userStandard);
        }

        public static int K(string compname, List<ComponentInfo> components)
        {
            return foundComponentNameIndex(compname, components);
        }

        // Each ComponentInfo filler (ComponentInfo.JT, AT, PT, MT, VL, ZL, EL, TL, LL, UT, NT) takes its fallback from
        // one of these, by the property it fills.
        public static double N(string compname, List<OU> library) { return getComponentMolecularWeight(compname, library); }
        public static double C(string compname, List<OU> library) { return getComponentRelativeDensity(compname, library); }
        public static double O(string compname, List<OU> library) { return getComponentBP_C(compname, library); }
        public static double X(string compname, List<OU> library) { return getComponentBP_F(compname, library); }
        public static double W(string compname, List<OU> library) { return getComponentRON(compname, library); }
        public static double G(string compname, List<OU> library) { return getComponentMON(compname, library); }
        public static double J(string compname, List<OU> library) { return getComponentRVP(compname, library); }
        public static double A(string compname, List<OU> library) { return getComponentVP443(compname, library); }
        public static double M(string compname, List<OU> library) { return getComponentPMI(compname, library); }
        public static string EZ(string compname, List<OU> library) { return getComponentCASNumber(compname, library); }
        public static string TZ(string compname, List<OU> library) { return getComponentGroup(compname, library); }

        /// <summary>
        /// H and U give the response factor for the two methods (ComponentInfo.G), the library's D6729 and
        /// D6730 factors.
        /// </summary>
        public static double H(string compname, List<OU> library) { return getComponentD6729_RRF(compname, library); }
        public static double U(string compname, List<OU> library) { return getComponentD6730_RRF(compname, library); }

        /// <summary>
        /// ComponentInfo.KZ's lookup: the master library component of that CAS number (loadCASNumber, L in
        /// PU.cs's declaration order after the two loadComponent).
        /// </summary>
        public static ComponentInfo L(string query) { return loadCASNumber(query); }
    }
}
