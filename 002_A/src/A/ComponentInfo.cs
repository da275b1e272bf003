/*
 * Holds one component record (name, group, retention indices, response factor and a set of
 * physical properties) plus static helpers that build, copy, look up, classify and validate such
 * records. G reads the components of the DHAObject chosen by a TI value, fills missing properties
 * from the list PU.B returns for the master library path through the fallback helpers JT, AT, PT,
 * MT and the rest, and returns the records sorted by AverageRI. NL and CL go the other way and
 * write records into a DHAObject's 1-based Components collection. Records built from a group alone
 * take their values from CD lookups at the position CD.OZ gives for that group. Many classifiers
 * and mappers work on group strings such as "A45", "N40", "IBP60" or "60P", with _maxGroupNumber
 * as the upper bound of the numeric suffix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using MELNETEC;
using System.Text.RegularExpressions;
using System.Diagnostics;
using static VD;

namespace A
{
    public sealed partial class ComponentInfo
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _componentName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _group;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _averageRI;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _responseFactor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _molecularWeight;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _relativeDensity;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _bpC;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _bpF;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _ron;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _mon;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _rvp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _vaporPressure;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _dbe;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _pmiFactor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _casNumber;

        /// <summary>
        /// Stays 0.0 unless assigned; J copies it only when positive and S only when non-negative,
        /// so a negative or NaN source value becomes 0.0 in the copy.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _referenceRI = 0.0;

        /// <summary>
        /// Upper bound of every numeric suffix loop in the group classifiers (AZ, SZ, PZ, VE, ZE,
        /// EE, BE, IE, RE) and of the number checks in CE and OE; e.g. "A101" is rejected because
        /// the loops stop at 100.
        /// </summary>
        private static int _maxGroupNumber = 100;
        /// <summary>
        /// Upper limit used only by UE: parsed text above 100.0 is rejected there.
        /// </summary>
        private static double _maxValue = 100.0;
        public static double X = 0.0;
        public static double W = 0.0;

        public string ComponentName
        {
            get { return _componentName; }
            set { _componentName = value; }
        }

        public string Group
        {
            get { return _group; }
            set { _group = value; }
        }

        public double AverageRI { get { return _averageRI; } set { _averageRI = value; } }

        public double ReferenceRI
        {
            get { return _referenceRI; }
            set { _referenceRI = value; }
        }

        public double ResponseFactor
        {
            get { return _responseFactor; }
            set { _responseFactor = value; }
        }

        public double MolecularWeight { get { return _molecularWeight; } set { _molecularWeight = value; } }

        public double RelativeDensity
        {
            get { return _relativeDensity; }
            set { _relativeDensity = value; }
        }

        public double BP_C { get { return _bpC; } set { _bpC = value; } }

        public double BP_F
        {
            get { return _bpF; }
            set { _bpF = value; }
        }

        public double RON
        {
            get { return _ron; }
            set { _ron = value; }
        }

        public double MON
        {
            get { return _mon; }
            set { _mon = value; }
        }

        public double RVP
        {
            get { return _rvp; }
            set { _rvp = value; }
        }

        public double VaporPressure
        {
            get { return _vaporPressure; }
            set { _vaporPressure = value; }
        }

        public int DBE
        {
            get { return _dbe; }
            set { _dbe = value; }
        }

        public double PMI_Factor
        {
            get { return _pmiFactor; }
            set { _pmiFactor = value; }
        }

        public string CASNumber
        {
            get { return _casNumber; }
            set { _casNumber = value; }
        }


        /// <summary>
        /// Builds the component list from the selected DHA database
        /// </summary>
        /// <param name="databaseType"></param>
        /// <returns></returns>
        public static List<A.ComponentInfo> G(TI databaseType)
        {
            // Only TI.AB, TI.CPHA and TI.GAB pick a DHAObject here; the steps below read its
            // Method and Components, so databaseType must be one of these three.
            DHAObject dhaObject = null;
            // Call the selected DHA Database to Retrieve the Components
            if (databaseType == TI.AB) dhaObject = global::A.UE.LB();
            if (databaseType == TI.CPHA) dhaObject = global::A.NZ.Z();
            if (databaseType == TI.GAB) dhaObject = global::A.XZ.L();

            List<A.ComponentInfo> components = new List<A.ComponentInfo>();

            string errorMessage = string.Empty;
            bool hasError = false;
            // The library list is the fallback source for every property the analysis item lacks;
            // if PU.B sets hasError, errorMessage goes to KB.B with an error icon and G returns
            // null without reading any component.
            List<PU.OU> library = PU.B(ApplicationPaths.MasterComponentLibraryPath, ref errorMessage, ref hasError);
            if (hasError == true)
            {
                KB.B(errorMessage, RB.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, false);
                return null;
            }

            // The analysis method picks which library response-factor lookup is used below:
            // MDM.clV selects PU.H and MDM.clW selects PU.U. Any other method leaves WB.Null, so
            // an item with a NaN or zero response factor keeps the default 0.0.
            WB method = WB.Null;
            if (dhaObject.Method == MDM.clV) method = WB.GMX;
            if (dhaObject.Method == MDM.clW) method = WB.GAB;
            int count = dhaObject.Components.Get_Count();
            // Components is indexed from 1, so the loop runs 1..count; with count 3 it reads items
            // 1, 2 and 3, and with count 0 it does nothing.
            for (int index = 1; index < count + 1; index += 1)
            {
                ComponentItem item = (ComponentItem)dhaObject.Components.Get_Item(index);
                // Items without a name are dropped; an empty group is looked up in the library by
                // name, and the item is dropped as well if that lookup also gives nothing, so
                // every returned record has a name and a group.
                if (string.IsNullOrEmpty(item.Name)) continue;
                string group = item.Group;
                if (string.IsNullOrEmpty(group))
                {
                    group = PU.TZ(item.Name, library);
                    if (string.IsNullOrEmpty(group)) continue;
                }

                A.ComponentInfo component = new A.ComponentInfo();
                component.ComponentName = item.Name;
                component.Group = group;
                component.AverageRI = item.Retention_Index;
                // Groups "N40" to "N100" take their reference index from OT, e.g. "N45" gives
                // 45.0, while "N60" passes AZ but is not listed in OT and gets its default 60.0;
                // every other group asks NZ.HE with the component name.
                if (ComponentInfo.AZ(component.Group))
                {
                    component.ReferenceRI = ComponentInfo.OT(component.Group);
                }
                else
                {
                    component.ReferenceRI = global::A.NZ.HE(item.Name);
                }

                //If the analysis file has no Response Factor
                if (double.IsNaN(item.Response_Factor) || (item.Response_Factor == 0.0))
                {
                    // A NaN or exactly zero response factor counts as missing and is replaced by
                    // the library value for the chosen method; a negative one is kept as it is.
                    if (method == WB.GMX) component.ResponseFactor = PU.H(component.ComponentName, library);
                    if (method == WB.GAB) component.ResponseFactor = PU.U(component.ComponentName, library);
                }
                else component.ResponseFactor = item.Response_Factor;


                // Each helper keeps the item's own value when usable and otherwise falls back to
                // the library. The order matters: MT receives the already resolved BP_C as its
                // last fallback, and LL reads the resolved VaporPressure and DBE, so moving those
                // lines above their inputs would feed them unresolved values.
                component.MolecularWeight = ComponentInfo.JT(component.ComponentName, library, item.Molecular_Weight);
                component.RelativeDensity = ComponentInfo.AT(component.ComponentName, library, item.Relative_Density);
                component.BP_C = ComponentInfo.PT(component.ComponentName, library, item.Boil_Point_C);
                component.BP_F = ComponentInfo.MT(component.ComponentName, library, item.Boil_Point_F, component.BP_C);
                component.RON = ComponentInfo.VL(component.ComponentName, library, item.RON);
                component.MON = ComponentInfo.ZL(component.ComponentName, library, item.MON);
                component.RVP = ComponentInfo.EL(component.ComponentName, library, item.RVP);
                component.VaporPressure = ComponentInfo.TL(component.ComponentName, library, item.VP_443);
                component.DBE = ComponentInfo.JZ(component.ComponentName, library, item.DBE, component.Group);
                component.PMI_Factor = ComponentInfo.LL(component.ComponentName, library, item.PMI, component.VaporPressure, component.DBE);
                component.CASNumber = ComponentInfo.UT(component.ComponentName, library, item.CASNUM);
                components.Add(component);
            }

            // Sort the list by average retention index
            components.Sort((A.ComponentInfo first, A.ComponentInfo second) => first.AverageRI.CompareTo(second.AverageRI));

            // Check if there were any results to retrieve
            if (components.Count > 0) return components;
            // A run in which every item is skipped returns null rather than an empty list; a
            // non-empty result is sorted ascending by AverageRI, and since List.Sort is not
            // stable, records with equal AverageRI can come out in any order.
            return null;
        }

        /// <summary>
        /// Returns new ComponentInfo objects filled field by field from the list the chosen store
        /// provides, so callers can change the result without touching the source records. An
        /// unknown databaseType or a null source gives null, and so does an empty source, since the
        /// result is then empty.
        /// </summary>
        public static List<A.ComponentInfo> J(TI databaseType)
        {
            List<A.ComponentInfo> result = new List<A.ComponentInfo>();

            // Call the selected DHA Database to Retrieve the Components
            List<A.ComponentInfo> source = null;
            if (databaseType == TI.CPHA) source = global::A.NZ.YT();
            if (databaseType == TI.GAB) source = global::A.XZ.G();
            if (databaseType == TI.AB) source = global::A.UE.MK();
            if (source is null) return null;

            foreach (ComponentInfo original in source)
            {
                A.ComponentInfo copy = new A.ComponentInfo();
                copy.BP_C = original.BP_C;
                copy.BP_F = original.BP_F;
                copy.CASNumber = original.CASNumber;
                copy.ComponentName = original.ComponentName;
                copy.DBE = original.DBE;
                copy.Group = original.Group;
                copy.AverageRI = original.AverageRI;
                // ReferenceRI is copied only when positive; zero, negative or NaN values leave the
                // copy at its 0.0 default.
                if (original.ReferenceRI > 0.0)
                {
                    copy.ReferenceRI = original.ReferenceRI;
                }
                copy.MolecularWeight = original.MolecularWeight;
                copy.RON = original.RON;
                copy.MON = original.MON;
                copy.PMI_Factor = original.PMI_Factor;
                copy.RVP = original.RVP;
                copy.RelativeDensity = original.RelativeDensity;
                copy.ResponseFactor = original.ResponseFactor;
                copy.VaporPressure = original.VaporPressure;
                result.Add(copy);
            }
            if (result.Count == 0) return null;
            return result;
        }

        /// <summary>
        /// Clones an ComponentInfo component
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static ComponentInfo S(ComponentInfo source)
        {
            // Null in gives null out. Otherwise a new object receives every property value of the
            // source; unlike J, a ReferenceRI of exactly 0.0 is copied too, which gives the same
            // 0.0, while a negative or NaN value still leaves the default 0.0.
            if (source is null) return null;

            ComponentInfo copy = new ComponentInfo();

            // Copy all relevant properties
            copy.BP_C = source.BP_C;
            copy.BP_F = source.BP_F;
            copy.CASNumber = source.CASNumber;
            copy.ComponentName = source.ComponentName;
            copy.DBE = source.DBE;

            if (source.ReferenceRI >= 0.0)
            {
                copy.ReferenceRI = source.ReferenceRI;
            }
            copy.Group = source.Group;
            copy.AverageRI = source.AverageRI;
            copy.MolecularWeight = source.MolecularWeight;
            copy.RON = source.RON;
            copy.MON = source.MON;
            copy.PMI_Factor = source.PMI_Factor;
            copy.RVP = source.RVP;
            copy.RelativeDensity = source.RelativeDensity;
            copy.ResponseFactor = source.ResponseFactor;
            copy.VaporPressure = source.VaporPressure;

            return copy;
        }

        /// <summary>
        /// Retrieves the component closest to the retention index, within a tolerance that depends on the index
        /// </summary>
        /// <param name="retentionIndex"></param>
        /// <param name="components"></param>
        /// <returns></returns>
        public static A.ComponentInfo TZ(double retentionIndex, List<A.ComponentInfo> components)
        {
            // Initial tolerance based on Retention Index value
            double tolerance = 0.0;
            // The accepted window around retentionIndex widens with the index: ±5 for 101 to 199,
            // ±10 up to 299, ±50 up to 900, ±100 up to 1900, ±500 up to 15000 and ±1000 above.
            // Below 101, or for NaN, no band applies and both bounds stay 0.0, so only a closest
            // component whose AverageRI is exactly 0.0 is returned.
            double lowerBound = 0.0;
            double upperBound = 0.0;
            // Adjust tolerance to +- 5 if index blw 101 and 199
            if (retentionIndex >= 101.0 && retentionIndex <= 199.0)
            {
                tolerance = 5.0;
                lowerBound = retentionIndex - tolerance;
                upperBound = retentionIndex + tolerance;
            }
            // Adjust tolerance to +- 10 if index blw 200 and 299
            else if (retentionIndex > 199.0 && retentionIndex <= 299.0)
            {
                // Example: 250 falls in this band, so the window is 240 to 260; a closest
                // component at 262 is rejected and the method returns null.
                tolerance = 10.0;
                lowerBound = retentionIndex - tolerance;
                upperBound = retentionIndex + tolerance;
            }
            // Adjust tolerance to +- 50 if index blw 300 and 900
            else if (retentionIndex > 299.0 && retentionIndex <= 900.0)
            {
                tolerance = 50.0;
                lowerBound = retentionIndex - tolerance;
                upperBound = retentionIndex + tolerance;
            }
            // Adjust tolerance to +- 100 if index blw 901 and 1900
            else if (retentionIndex > 900.0 && retentionIndex <= 1900.0)
            {
                tolerance = 100.0;
                lowerBound = retentionIndex - tolerance;
                upperBound = retentionIndex + tolerance;
            }
            // Adjust tolerance to +- 500 if index blw 1901 and 15000
            else if (retentionIndex > 1900.0 && retentionIndex <= 15000.0)
            {
                tolerance = 500.0;
                lowerBound = retentionIndex - tolerance;
                upperBound = retentionIndex + tolerance;
            }
            // Adjust tolerance to +- 1000 if index over 15001
            else if (retentionIndex > 15000.0)
            {
                tolerance = 1000.0;
                lowerBound = retentionIndex - tolerance;
                upperBound = retentionIndex + tolerance;
            }
            // components must be non-null and non-empty, because Aggregate throws on an empty
            // sequence. The fold keeps the earlier element only when it is strictly closer, so on
            // a tie the later one wins: for 150 with components at 145 and 155, the one at 155 is
            // chosen.
            A.ComponentInfo closest = components.Aggregate((A.ComponentInfo first, A.ComponentInfo second) => Math.Abs(first.AverageRI - retentionIndex) < Math.Abs(second.AverageRI - retentionIndex) ? first : second);
            if (closest is null) return null;
            // Bounds are inclusive: with a window of 240 to 260, a component at exactly 260 is
            // returned.
            if (closest.AverageRI >= lowerBound && closest.AverageRI <= upperBound)
            {
                return closest;
            }
            return null;
        }

        /// <summary>
        /// Retrieves the component closest to the retention index
        /// </summary>
        /// <param name="retentionIndex"></param>
        /// <param name="components"></param>
        /// <returns></returns>
        public static A.ComponentInfo LZ(double retentionIndex, List<A.ComponentInfo> components)
        {
            // Same nearest-match fold as TZ, with ties going to the later element, but with no
            // tolerance window; null and empty lists return null here, and a non-empty list of
            // non-null components always yields its nearest member.
            if (components is null) return null;
            if (components.Count == 0) return null;
            A.ComponentInfo closest = components.Aggregate((A.ComponentInfo first, A.ComponentInfo second) => Math.Abs(first.AverageRI - retentionIndex) < Math.Abs(second.AverageRI - retentionIndex) ? first : second);
            if (closest is null) return null;
            return closest;
        }

        public static A.ComponentInfo BZ(string componentName, double retentionIndex)
        {
            // Looks up the name ignoring case (both sides uppercased) in the list from NZ.FT and
            // returns that list's own element, not a copy; the first match wins. When the list is
            // null or empty or has no match, a record built by RZ for retentionIndex is returned
            // instead, so this overload does not return null. componentName must be non-null.
            List<A.ComponentInfo> library = global::A.NZ.FT();
            if (library is null) return RZ(retentionIndex);
            if (library.Count == 0) return RZ(retentionIndex);
            int position = library.FindIndex((A.ComponentInfo candidate) => candidate.ComponentName.ToUpper() == componentName.ToUpper());  // Use lambda with FindIndex
            if (position < 0) return RZ(retentionIndex);
            return library[position];
        }

        public static A.ComponentInfo BZ(string componentName)
        {
            // Same case-insensitive lookup as the overload above, but null is returned instead of
            // an RZ record when the list is null or empty or has no match.
            List<A.ComponentInfo> library = global::A.NZ.FT();
            if (library is null) return null;
            if (library.Count == 0) return null;
            int position = library.FindIndex((A.ComponentInfo candidate) => candidate.ComponentName.ToUpper() == componentName.ToUpper());  // Use lambda with FindIndex
            if (position < 0) return null;
            return library[position];
        }


        public static A.ComponentInfo BZ(double referenceRI)
        {
            // Matches on reference index after rounding both sides to whole numbers with
            // Math.Round's default to-even rule, so 44.6 matches a component at 45.2, 40.5 rounds
            // to 40 and 41.5 to 42. The first match in list order is returned.
            List<A.ComponentInfo> library = global::A.NZ.FT();
            if (library is null) return null;
            if (library.Count == 0) return null;
            int position = library.FindIndex((A.ComponentInfo candidate) => Math.Round(candidate.ReferenceRI) == Math.Round(referenceRI, 0));  // Use lambda with FindIndex
            if (position < 0) return null;
            return library[position];
        }


        /// <summary>
        /// Creates a component for the group that belongs to the retention index
        /// </summary>
        /// <param name="retentionIndex"></param>
        /// <returns></returns>
        public static A.ComponentInfo RZ(double retentionIndex)
        {
            // Builds a record from the group alone: the group comes from Peak.ME for the index,
            // and the boiling points, octane values, molecular weight, density and response factor
            // come from CD lookups at the position CD.OZ gives for that group. The name is empty,
            // so CL and NL skip this record if it reaches them unchanged, and AverageRI is fixed
            // at 1.0 rather than the index passed in.
            A.ComponentInfo component = new A.ComponentInfo();
            string name = "";
            string group = Peak.ME(retentionIndex);
            component.ComponentName = name;
            component.Group = group;
            int position = CD.OZ(group);
            component.AverageRI = 1.0;
            component.ReferenceRI = 0.0;
            component.BP_C = CD.JZ(position);
            component.BP_F = CD.AZ(position);
            component.CASNumber = "";
            component.DBE = 0;
            component.MON = CD.PZ(position);
            component.MolecularWeight = CD.XZ(position);
            component.PMI_Factor = 0.0;
            component.RON = CD.SZ(position);
            component.RVP = 0.0;
            component.RelativeDensity = CD.WZ(position);
            component.ResponseFactor = CD.GZ(position);
            component.VaporPressure = 0.0;
            return component;
        }

        public static A.ComponentInfo DZ(W item, string group)
        {
            // Accepts carbon numbers up to 12 only and finds the CD position of the carbon group
            // built from that number, e.g. CarbonNumber 7 gives "C7"; a larger number or a
            // position of -1 gives null. Properties come from that carbon group, while the
            // caller's group is stored as is; DBE becomes 1 when VE accepts that group, and the
            // PMI factor comes from O.V for it.
            if (item.CarbonNumber > 12) return null;
            string carbonGroup = "C" + item.CarbonNumber.ToString() + "";
            int position = CD.OZ(carbonGroup);
            if (position == -1) return null;

            A.ComponentInfo component = new A.ComponentInfo();
            component.ComponentName = item.ComponentName;
            component.Group = group;
            component.AverageRI = 1.0;
            component.ReferenceRI = 0.0;
            component.BP_C = CD.JZ(position);
            component.BP_F = CD.AZ(position);
            component.CASNumber = "";
            component.DBE = 0;
            if (VE(group)) component.DBE = 1;
            component.MON = CD.PZ(position);
            component.MolecularWeight = CD.XZ(position);
            component.PMI_Factor = global::A.O.V(group);
            component.RON = CD.SZ(position);
            component.RVP = 0.0;
            component.RelativeDensity = CD.WZ(position);
            component.ResponseFactor = CD.GZ(position);
            component.VaporPressure = 0.0;

            return component;
        }


        /// <summary>
        /// Retrieves a component from MasterLibrary based on a string query
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static A.ComponentInfo KZ(string query)
        {
            // Null or empty query gives null; otherwise the result is exactly what PU.L returns
            // for the query.
            if (string.IsNullOrEmpty(query)) return null;
            A.ComponentInfo component = new A.ComponentInfo();
            component = PU.L(query);
            return component;
        }

        public static A.ComponentInfo YZ(TI databaseType)
        {
            return null;
        }


        public static A.ComponentInfo FZ()
        {
            // Builds the closing "+" record after the last group CD.UU reports. CT makes the name
            // and KT the group: last group "A45" gives name "C46+" and group "A45+", and "N40"
            // gives "C41+" and "NAPH40+". The "+" is stripped before CD.OZ, so properties come
            // from "A45" or "NAPH40". A last group of "60P" gives group "IBP60+" but a null name,
            // since CT cannot parse "0P".
            string lastGroup = CD.UU();
            string name = ComponentInfo.CT(lastGroup);
            string group = ComponentInfo.KT();
            A.ComponentInfo component = new A.ComponentInfo();
            component.ComponentName = name;
            component.Group = group;
            string baseGroup = group.Replace("+", "");
            int position = CD.OZ(baseGroup);
            // AverageRI is fixed at 999.0, unlike the 998.0 of FZ(string); HZ and QZ match on
            // exact AverageRI, so they find only the first record carrying either value.
            component.AverageRI = 999.0;
            component.ReferenceRI = 0.0;
            component.BP_C = CD.JZ(position);
            component.BP_F = CD.AZ(position);
            component.CASNumber = "";
            component.DBE = 0;
            component.MON = CD.PZ(position);
            component.MolecularWeight = CD.XZ(position);
            component.PMI_Factor = 0.0;
            component.RON = CD.SZ(position);
            component.RVP = 0.0;
            component.RelativeDensity = CD.WZ(position);
            component.ResponseFactor = CD.GZ(position);
            component.VaporPressure = 0.0;
            return component;
        }

        public static A.ComponentInfo FZ(string group)
        {
            // Name and group are both the text passed in, e.g. "A50+", while the CD position comes
            // from that text without "+" ("A50"). group must be non-null because Replace is called
            // on it.
            A.ComponentInfo component = new A.ComponentInfo();
            component.ComponentName = group;
            component.Group = group;
            string baseGroup = group.Replace("+", "");
            int position = CD.OZ(baseGroup);
            component.AverageRI = 998.0;
            component.ReferenceRI = 0.0;
            component.BP_C = CD.JZ(position);
            component.BP_F = CD.AZ(position);
            component.CASNumber = "";
            component.DBE = 0;
            component.MON = CD.PZ(position);
            component.MolecularWeight = CD.XZ(position);
            component.PMI_Factor = 0.0;
            component.RON = CD.SZ(position);
            component.RVP = 0.0;
            component.RelativeDensity = CD.WZ(position);
            component.ResponseFactor = CD.GZ(position);
            component.VaporPressure = 0.0;
            return component;
        }


        /// <summary>
        /// Finds the Index Position of an ComponentInfo component in List
        /// </summary>
        /// <param name="component"></param>
        /// <param name="components"></param>
        /// <returns></returns>
        public static int HZ(A.ComponentInfo component, List<A.ComponentInfo> components)
        {
            // Validate input parameters
            if (component == null) return -1;
            // Returns -1 for a null component or a null or empty list, and FindIndex's -1 when
            // nothing matches. The match is exact double equality on AverageRI, so the first entry
            // with the same value wins even if it is a different component, and a NaN AverageRI
            // never matches.
            if (components == null) return -1;
            if (components.Count == 0) return -1;
            return components.FindIndex((A.ComponentInfo candidate) => candidate.AverageRI == component.AverageRI);  // Use lambda with FindIndex
        }

        /// <summary>
        /// Returns the first run of digits in the text as an int: "A45+" gives 45, "IBP60" gives 60
        /// and "C4x12" gives 4. Null or empty text gives -2; text without digits, or digits too
        /// large for an int such as "99999999999", gives -3, so any negative result means no usable
        /// number.
        /// </summary>
        public static int UZ(string text)
        {
            if (string.IsNullOrEmpty(text)) return -2;
            string digits = Regex.Match(text, @"\d+").Value;
            int result = -3;
            int parsed = 0;
            if (int.TryParse(digits, out parsed))
            {
                result = parsed;
            }
            return result;
        }

        public static int NZ(string group)
        {
            // Turns a group into a number by its kind: for VE groups it is twice the suffix ("A45"
            // gives 90), for PZ groups three times minus two ("IBP60" gives 178), and for any
            // other text with digits three times plus one ("C7" gives 22). Null or digit-less
            // groups give -4.
            int result = -4;
            if (group == null) return result;
            int number = UZ(group);
            if (number < 0) return result;
            if (VE(group))
            {
                result = number * 2;
            }
            else if (PZ(group))
            {
                result = number * 3 - 2;
            }
            else
            {
                result = (number * 3) + 1;
            }
            return result;
        }

        public static int CZ(string group)
        {
            // Gives 0 only for "ISO40" to "ISO100"; null, digit-less and every other group give
            // -7.
            int result = -7;
            if (group == null) return result;
            int number = UZ(group);
            if (number < 0) return result;
            if (ZE(group))
            {
                result = 0;
            }
            return result;
        }


        /// <summary>
        /// Finds the position of the component with the given average retention index
        /// </summary>
        /// <param name="components"></param>
        /// <param name="retentionIndex"></param>
        /// <returns></returns>
        public static int QZ(List<ComponentInfo> components, double retentionIndex)
        {
            // Each failure has its own code: -3 null list, -4 empty list, -5 NaN index, -6 no
            // entry whose AverageRI equals the index exactly; 0 or above is the first matching
            // position.
            if (components == null) return -3;
            if (components.Count == 0) return -4;
            if (double.IsNaN(retentionIndex)) return -5;
            int position = components.FindIndex((A.ComponentInfo candidate) => candidate.AverageRI == retentionIndex);  // Use lambda with FindIndex
            if (position >= 0)
            {
                return position;
            }
            return -6;
        }

        /// <summary>
        /// Counts the components that belong to the group
        /// </summary>
        /// <param name="group"></param>
        /// <param name="components"></param>
        /// <returns></returns>
        public static int OZ(string group, List<ComponentInfo> components)
        {
            // Counts entries whose Group equals the given group ignoring case, so "a45" and "A45"
            // count alike. Invalid input gives -3, -4 or -5, which keeps those cases apart from a
            // real count of 0; each entry's Group must be non-null for the uppercase comparison.
            if (string.IsNullOrEmpty(group)) return -3;
            if (components == null) return -4;
            if (components.Count == 0) return -5;
            int count = 0;
            count = components.Count((A.ComponentInfo candidate) => candidate.Group.ToUpper() == group.ToUpper());  // Use lambda with Count
            return count;
        }

        public static int XZ(string first, string second)
        {
            return 0;
        }


        public static int WZ(string name, string group)
        {
            // Returns a small code from name and group; -5 and -6 mark an empty name or group, and
            // groups that both VE and PZ reject give 0. For VE groups a name containing "C+2" in
            // any case gives -9, checked before "BENZENE", which gives 1; any other name gives 2.
            // For PZ groups the suffix from UZ is 20 to 100, so the first threshold applies, e.g.
            // "IBP60" gives -20.
            if (string.IsNullOrEmpty(name)) return -5;
            if (string.IsNullOrEmpty(group)) return -6;
            if (VE(group) == false && PZ(group) == false) return 0;
            if (VE(group))
            {
                if (name.ToUpper().Contains("C+2")) return -9;
                if (name.ToUpper().Contains("BENZENE")) return 1;
                return 2;
            }
            if (PZ(group))
            {
                int number = UZ(group);
                if (number > 7) return -20;
                if (number > 6) return -25;
                if (number > 5) return -30;
                return -31;
            }

            return -32;
        }

        public static int GZ(string name, List<PU.OU> library, int dbe, string group)
        {
            int result = 0;
            return result;
        }

        public static bool AZ(string group)
        {
            // True only for "N" followed by a whole number from 40 to _maxGroupNumber, matched
            // exactly and case-sensitively: "N45" passes, while "n45", "N045", "N39" and "N45+"
            // fail. The length check only rejects strings too short to match.
            if (string.IsNullOrEmpty(group)) return false;
            if (group.Length < 3) return false;
            for (int number = 40; number <= _maxGroupNumber; number += 1)
            {
                if (group == "N" + number.ToString()) return true;
            }
            return false;
        }

        public static bool SZ(string group)
        {
            // Same exact match for "NIBP" followed by 20 to _maxGroupNumber, e.g. "NIBP35";
            // "IBP35" fails here.
            if (string.IsNullOrEmpty(group)) return false;
            if (group.Length < 4) return false;
            for (int number = 20; number <= _maxGroupNumber; number += 1)
            {
                if (group == "NIBP" + number.ToString()) return true;
            }
            return false;
        }

        public static bool PZ(string group)
        {
            // Exact match for "IBP" followed by 20 to _maxGroupNumber; "NIBP35" and "IBP60+" fail
            // because the whole string must match.
            if (string.IsNullOrEmpty(group)) return false;
            if (group.Length < 4) return false;
            for (int number = 20; number <= _maxGroupNumber; number += 1)
            {
                if (group == "IBP" + number.ToString()) return true;
            }
            return false;
        }


        public static bool MZ(string group)
        {
            return false;
        }

        public static bool VE(string group)
        {
            // True for "A", "P" or "N" followed by 40 to _maxGroupNumber, the union of BE, IE and
            // AZ. The first letter picks which prefix is tried, so each string is compared with at
            // most 61 candidates, and any other first letter returns false at once.
            if (string.IsNullOrEmpty(group)) return false;
            if (group.Length < 2) return false;
            if (group.StartsWith("A"))
            {
                for (int number = 40; number <= _maxGroupNumber; number += 1)
                {
                    if (group == "A" + number.ToString()) return true;
                }
            }
            else if (group.StartsWith("P"))
            {
                for (int number = 40; number <= _maxGroupNumber; number += 1)
                {
                    if (group == "P" + number.ToString()) return true;
                }
            }
            else if (group.StartsWith("N"))
            {
                for (int number = 40; number <= _maxGroupNumber; number += 1)
                {
                    if (group == "N" + number.ToString()) return true;
                }
            }
            else { return false; }
            return false;
        }

        public static bool ZE(string group)
        {
            // Exact match for "ISO" followed by 40 to _maxGroupNumber.
            if (string.IsNullOrEmpty(group)) return false;
            if (group.Length < 3) return false;
            for (int number = 40; number <= _maxGroupNumber; number += 1)
            {
                if (group == "ISO" + number.ToString()) return true;
            }
            return false;
        }

        public static bool EE(string group)
        {
            // Exact match for "NAPH" followed by 50 to _maxGroupNumber; the range starts at 50, so
            // "NAPH45" fails, and names like "NAPH40+" that KT builds fail too because of the "+".
            if (string.IsNullOrEmpty(group)) return false;
            if (group.Length < 4) return false;
            for (int number = 50; number <= _maxGroupNumber; number += 1)
            {
                if (group == "NAPH" + number.ToString()) return true;
            }
            return false;
        }


        public static bool TE(string group)
        {
            if (string.IsNullOrEmpty(group)) return false;
            if (group.ToUpper() == "H2") return true;
            if (group.ToUpper().EndsWith("")) return true;
            return false;
        }

        public static bool LE(string group)
        {
            if (string.IsNullOrEmpty(group)) return false;
            // True for any group ending in "+", such as the "A45+" or "NAPH40+" names KT produces;
            // YL uses this to remove those entries.
            if (group.EndsWith("+")) return true;
            return false;
        }

        public static bool BE(string group)
        {
            // Exact match for "A" followed by 40 to _maxGroupNumber, the "A" part of VE.
            if (string.IsNullOrEmpty(group)) return false;
            if (group.Length < 2) return false;
            for (int number = 40; number <= _maxGroupNumber; number += 1)
            {
                if (group == "A" + number.ToString()) return true;
            }
            return false;
        }

        public static bool IE(string group)
        {
            // Exact match for "P" followed by 40 to _maxGroupNumber, the "P" part of VE.
            if (string.IsNullOrEmpty(group)) return false;
            if (group.Length < 3) return false;
            for (int number = 40; number <= _maxGroupNumber; number += 1)
            {
                if (group == "P" + number.ToString()) return true;
            }
            return false;
        }

        public static bool RE(string group)
        {
            // Same test as AZ: "N" followed by 40 to _maxGroupNumber.
            if (string.IsNullOrEmpty(group)) return false;
            if (group.Length < 3) return false;
            for (int number = 40; number <= _maxGroupNumber; number += 1)
            {
                if (group == "N" + number.ToString()) return true;
            }
            return false;
        }

        public static bool DE(string casNumber)
        {
            // True when the first four characters equal one of the listed prefixes, compared
            // case-sensitively, so a prefix of "alky" does not match "ALKY"; text shorter than
            // four characters gives false.
            if (string.IsNullOrEmpty(casNumber)) return false;
            if (casNumber.Length < 4) return false;
            if (casNumber.Substring(0, 4) == "7440") return true;
            if (casNumber.Substring(0, 4) == "9005") return true;
            if (casNumber.Substring(0, 4) == "9011") return true;
            if (casNumber.Substring(0, 4) == "9014") return true;
            if (casNumber.Substring(0, 4) == "9055") return true;
            if (casNumber.Substring(0, 4) == "ALKY") return true;
            return false;
        }

        public static bool KE(string name)
        {
            // Exact, case-sensitive match against a fixed list of 30 names; the "Napth" entries
            // have no C6 pair, so "IC6 Napth RON" returns false while "IC6 Arom RON" returns true.
            if (name == "IC7 Arom RON") return true;
            if (name == "N-C7 Arom RON") return true;
            if (name == "IC8 Arom RON") return true;
            if (name == "N-C8 Arom RON") return true;
            if (name == "IC9 Arom RON") return true;
            if (name == "N-C9 Arom RON") return true;
            if (name == "IC10 Arom RON") return true;
            if (name == "N-C10 Arom RON") return true;
            if (name == "IC11 Arom RON") return true;
            if (name == "N-C11 Arom RON") return true;
            if (name == "IC12+ Arom RON") return true;
            if (name == "N-C12+ Arom RON") return true;
            if (name == "IC5 Arom RON") return true;
            if (name == "N-C5 Arom RON") return true;
            if (name == "IC6 Arom RON") return true;
            if (name == "N-C6 Arom RON") return true;
            if (name == "IC7 Napth RON") return true;
            if (name == "N-C7 Napth RON") return true;
            if (name == "IC8 Napth RON") return true;
            if (name == "N-C8 Napth RON") return true;
            if (name == "IC9 Napth RON") return true;
            if (name == "N-C9 Napth RON") return true;
            if (name == "IC10 Napth RON") return true;
            if (name == "N-C10 Napth RON") return true;
            if (name == "IC11 Napth RON") return true;
            if (name == "N-C11 Napth RON") return true;
            if (name == "IC12+ Napth RON") return true;
            if (name == "N-C12+ Napth RON") return true;
            if (name == "IC5 Napth RON") return true;
            if (name == "N-C5 Napth RON") return true;
            return false;
        }

        public static bool FE(List<A.ComponentInfo> components, string name)
        {
            // True when the name is not yet in the list, compared ignoring case, so it tells
            // whether adding it would avoid a duplicate. A null list gives false, an empty list
            // gives true for any non-empty name, and an empty name gives false.
            if (components == null) return false;
            if (components.Count == 0) return !string.IsNullOrEmpty(name);
            if (string.IsNullOrEmpty(name)) return false;
            int position = components.FindIndex((A.ComponentInfo candidate) => candidate.ComponentName.ToUpper() == name.ToUpper());  // Use lambda with FindIndex
            if (position >= 0)
            {
                return false;
            }
            return true;
        }


        public static bool HE(string text)
        {
            // True for any string of at least one character; only null and "" give false.
            if (text is null) return false;
            if (text.Length < 1) return false;
            return true;
        }

        public static bool UE(string text)
        {
            // Accepts text whose parsed value lies from 0 to _maxValue inclusive once ID.M has not
            // rejected it. A failed double.TryParse sets value to 0, so text that ID.M lets
            // through but that does not parse passes the range check; "150" and "-1" fail.
            if ((ID.M(text) == true)) return false;
            double value = 0.0;
            bool parsed = double.TryParse(text, out value);
            if (value < 0.0) return false;
            if (value > _maxValue) return false;
            return true;
        }

        public static bool NE(string text)
        {
            // Accepts two or three characters: a first character from "CxQ45" followed by one or
            // two digits from 1 to 9. "C7" and "Q12" pass; "C10" fails because 0 is not allowed,
            // "C" and "C123" fail on length, and "c7" fails because the first-character check is
            // case-sensitive.
            if (text is null) return false;
            if (text.Length < 1) return false;
            string allowedFirst = "CxQ45";
            string firstChar = text.Substring(0, 1);
            if (allowedFirst.IndexOf(firstChar) < 0) return false;
            string digits = "123456789";
            if (text.Length < 2) return false;
            string secondChar = text.Substring(1, 1);
            if (digits.IndexOf(secondChar) < 0) return false;
            if (text.Length == 3)
            {
                string thirdChar = text.Substring(2, 1);
                if (digits.IndexOf(thirdChar) < 0) return false;
            }
            if (text.Length > 3) return false;
            return true;
        }

        public static bool CE(string text)
        {
            // Requires two to four characters, a UZ number from 0 to _maxGroupNumber and a first
            // character of "C", "Q" or "-". Text starting with "C" is accepted unless QE or OE
            // returns true for it, e.g. "C7" is accepted since OE needs at least three characters.
            // Other text needs one or two digits from 1 to 9 after its first character: "Q12" and
            // "-5" pass, "Q10" fails on the 0, and "Q123" fails because 123 exceeds
            // _maxGroupNumber.
            if (string.IsNullOrEmpty(text)) return false;
            if (text.Length < 2) return false;
            if (text.Length > 4) return false;
            string allowedFirst = "CQ-";
            string digits = "123456789";
            int number = A.ComponentInfo.UZ(text);
            if (number < 0 || number > _maxGroupNumber) return false;
            string firstChar = text.Substring(0, 1);
            if (allowedFirst.IndexOf(firstChar) < 0) return false;
            if (firstChar == "C")
            {
                if (QE(text)) return false;
                if (OE(text)) return false;
            }
            else
            {
                string secondChar = text.Substring(1, 1);
                if (digits.IndexOf(secondChar) < 0) return false;
                if (text.Length == 3)
                {
                    string thirdChar = text.Substring(2, 1);
                    if (digits.IndexOf(thirdChar) < 0) return false;
                }
                if (text.Length > 3) return false;
            }
            return true;
        }

        public static bool QE(string text)
        {
            // Needs two to four characters starting with "N" in either case; the rest is read in
            // chunks of two from position 1, e.g. "N456" gives "45" then "6", and the text is
            // rejected as soon as ID.VZ returns true for a chunk.
            if (string.IsNullOrEmpty(text)) return false;
            if (text.Length < 2) return false;
            if (text.Length > 4) return false;
            if (text.Substring(0, 1).ToUpper() != "N") return false;
            for (int index = 1; index < text.Length; index += 2)
            {
                string pair = text.Substring(index, Math.Min(2, text.Length - index));
                if (ID.VZ(pair) == true) return false;
            }
            return true;
        }

        public static bool OE(string text)
        {
            if (string.IsNullOrEmpty(text)) return false;
            // Needs at least three characters starting with "C" in either case; the first and last
            // characters are dropped and the middle must parse as an int from 1 to
            // _maxGroupNumber. "C7+" gives middle "7" and "C12+" gives "12", and both pass, while
            // "C0+" fails; the middle is also rejected when ID.VZ returns true for it.
            if (text.Length < 3) return false;
            if (text.ToUpper().StartsWith("C") == false) return false;
            if (text.ToUpper().EndsWith("") == false) return false;
            string middle = text.Substring(1, text.Length - 2);
            if (ID.VZ(middle) == true) return false;
            bool parsed = false;
            int number = 0;
            parsed = int.TryParse(middle, out number);
            if (parsed == false) return false;
            if (number < 1) return false;
            if (number > _maxGroupNumber) return false;
            return true;
        }

        public static bool XE(string text)
        {
            // Like QE but for three or four characters starting with an upper-case "P"; e.g. "P45"
            // is read as the single chunk "45".
            if (string.IsNullOrEmpty(text)) return false;
            if (text.Length < 3) return false;
            if (text.Length > 4) return false;
            if (text.StartsWith("P") == false) return false;
            for (int index = 1; index < text.Length; index += 2)
            {
                string pair = text.Substring(index, Math.Min(2, text.Length - index));
                if (ID.VZ(pair) == true) return false;
            }
            return true;
        }

        public static bool WE(string text)
        {
            // True when either QE or XE accepts the text; the length checks here mirror theirs.
            if (string.IsNullOrEmpty(text)) return false;
            if (text.Length < 2) return false;
            if (text.Length > 4) return false;
            if (QE(text)) return true;
            if (XE(text)) return true;
            return false;
        }

        public static bool GE(string text)
        {
            // Rejects text that ID.M flags and text that parses to a negative number; since a
            // failed TryParse leaves value at 0, text that ID.M lets through but that does not
            // parse is accepted. JE, AE, SE, ME, ZT, ET and TT apply the same rule.
            if ((ID.M(text) == true)) return false;
            double value = 0.0;
            double.TryParse(text, out value);
            if (value < 0.0) return false;
            return true;
        }

        public static bool JE(string text)
        {
            if ((ID.M(text) == true)) return false;
            double value = 0.0;
            bool parsed = double.TryParse(text, out value);
            if (value < 0.0D) return false;
            return true;
        }

        public static bool AE(string text)
        {
            if ((ID.M(text) == true)) return false;
            double value = 0.0;
            double.TryParse(text, out value);
            if (value < 0.0) return false;
            return true;
        }

        public static bool SE(string text)
        {
            if ((ID.M(text) == true)) return false;
            double value = 0.0;
            double.TryParse(text, out value);
            if (value < 0.0) return false;
            return true;
        }

        public static bool PE(string text)
        {
            // Unlike GE, the result is the parse result itself, so unparseable text is rejected
            // and negative numbers are accepted.
            if ((ID.M(text) == true)) return false;
            double value = 0.0;
            return double.TryParse(text, out value);
        }

        public static bool ME(string text)
        {
            if ((ID.M(text) == true)) return false;
            double value = 0.0;
            double.TryParse(text, out value);
            if (value < 0.0) return false;
            return true;
        }

        public static bool VT(string text)
        {
            // Integer counterpart of GE: rejected when ID.VZ returns true or when the parsed int
            // is negative; a failed int.TryParse, including one on overflow, leaves 0 and passes.
            if ((ID.VZ(text) == true)) return false;
            int value = 0;
            bool parsed = int.TryParse(text, out value);
            if (value < 0) return false;
            return true;
        }

        public static bool ZT(string text)
        {
            if ((ID.M(text) == true)) return false;
            double value = 0.0;
            bool parsed = double.TryParse(text, out value);
            if (value < 0.0) return false;
            return true;
        }

        public static bool ET(string text)
        {
            if ((ID.M(text) == true)) return false;
            double value = 0.0;
            bool parsed = double.TryParse(text, out value);
            if (value < 0.0) return false;
            return true;
        }

        public static bool TT(string text)
        {
            if ((ID.M(text) == true)) return false;
            double value = 0.0;
            bool parsed = double.TryParse(text, out value);
            if (value < 0.0) return false;
            return true;
        }

        public static bool LT(string casNumber)
        {
            // Accepts text of at most nine characters that splits on "-" into exactly three parts
            // of at most four, exactly two and exactly one characters, e.g. "123-45-6"; each part
            // is rejected when ID.VZ returns true for it. Because of the nine-character cap,
            // "12345-67-8" fails on length before any part is checked.
            if (casNumber is null) return false;
            if (casNumber.Length < 1) return false;
            if (casNumber.Length > 9) return false;
            string[] parts = casNumber.Split(new char[] { '-' });
            if (parts.Length != 3) return false;
            if ((parts[0]).Length > 4) return false;
            if ((ID.VZ(parts[0]) == true)) return false;
            if ((parts[1]).Length != 2) return false;
            if ((ID.VZ(parts[1]) == true)) return false;
            if ((parts[2]).Length != 1) return false;
            if ((ID.VZ(parts[2]) == true)) return false;
            return true;
        }

        public static bool BT(string name)
        {
            // Rejects null, empty, names starting with "C" in either case, names whose last or
            // second character ID.VZ returns true for, and names with no "-" at all (Split then
            // gives one part, so dashCount is -1). A name that passes these checks returns true.
            if (name is null) return false;
            if (name.Length < 1) return false;
            if (name.ToUpper().StartsWith("C")) return false;
            string lastChar = name.Substring(name.Length - 1);
            if (ID.VZ(lastChar) == true) return false;
            string[] parts = name.Split(Convert.ToChar("-"));
            int dashCount = parts.Length - 2;
            if (dashCount < 0) return false;
            string secondChar = name.Substring(1, 1);
            if (ID.VZ(secondChar) == true) return false;
            if (name.ToLower().Contains("1-butene")) return true;
            if (name.ToLower().Contains("2c butene")) return true;
            if (name.ToLower().Contains("3m1-butene")) return true;
            if (name.ToLower().Contains("2m2-butene")) return true;
            if (name.ToLower().Contains("mcpentane")) return true;
            if (name.ToLower().Contains("c-c5=")) return true;
            if (name.ToLower().Contains("t-c5=")) return true;
            return true;
        }

        public static string IT(string group)
        {
            // Maps a group to its display form: "60P" to "69P", "A40" to "A49" and "N40" to "N47"
            // come back unchanged, "70P" becomes "70P+" and "A50" becomes "A50+". Any other
            // non-empty text, e.g. "A51", falls through to "N47"; null or "" gives "".
            if (group is null) return "";
            if (group == "") return "";
            if (group == "60P") return "60P";
            if (group == "61P") return "61P";
            if (group == "62P") return "62P";
            if (group == "63P") return "63P";
            if (group == "64P") return "64P";
            if (group == "65P") return "65P";
            if (group == "66P") return "66P";
            if (group == "67P") return "67P";
            if (group == "68P") return "68P";
            if (group == "69P") return "69P";
            if (group == "70P") return "70P+";
            if (group == "A40") return "A40";
            if (group == "A41") return "A41";
            if (group == "A42") return "A42";
            if (group == "A43") return "A43";
            if (group == "A44") return "A44";
            if (group == "A45") return "A45";
            if (group == "A46") return "A46";
            if (group == "A47") return "A47";
            if (group == "A48") return "A48";
            if (group == "A49") return "A49";
            if (group == "A50") return "A50+";
            if (group == "N40") return "N40";
            if (group == "N41") return "N41";
            if (group == "N42") return "N42";
            if (group == "N43") return "N43";
            if (group == "N44") return "N44";
            if (group == "N45") return "N45";
            if (group == "N46") return "N46";
            if (group == "N47") return "N47";
            return "N47";
        }
        public static string DT(string group)
        {
            return "A45+";
        }
        public static string KT()
        {
            // Derives the closing group name from the last group CD.UU reports: "60P" to "70P"
            // become "IBP60+" to "IBP70+", "A40" to "A50" gain a "+", and "N40" to "N47" become
            // "NAPH40+" to "NAPH47+". An unlisted last group also gives "NAPH47+" and an empty one
            // gives ""; FZ() strips the "+" again to look up properties.
            string lastGroup = CD.UU();
            if (string.IsNullOrEmpty(lastGroup)) return "";
            if (lastGroup == "60P") return "IBP60+";
            if (lastGroup == "61P") return "IBP61+";
            if (lastGroup == "62P") return "IBP62+";
            if (lastGroup == "63P") return "IBP63+";
            if (lastGroup == "64P") return "IBP64+";
            if (lastGroup == "65P") return "IBP65+";
            if (lastGroup == "66P") return "IBP66+";
            if (lastGroup == "67P") return "IBP67+";
            if (lastGroup == "68P") return "IBP68+";
            if (lastGroup == "69P") return "IBP69+";
            if (lastGroup == "70P") return "IBP70+";
            if (lastGroup == "A40") return "A40+";
            if (lastGroup == "A41") return "A41+";
            if (lastGroup == "A42") return "A42+";
            if (lastGroup == "A43") return "A43+";
            if (lastGroup == "A44") return "A44+";
            if (lastGroup == "A45") return "A45+";
            if (lastGroup == "A46") return "A46+";
            if (lastGroup == "A47") return "A47+";
            if (lastGroup == "A48") return "A48+";
            if (lastGroup == "A49") return "A49+";
            if (lastGroup == "A50") return "A50+";
            if (lastGroup == "N40") return "NAPH40+";
            if (lastGroup == "N41") return "NAPH41+";
            if (lastGroup == "N42") return "NAPH42+";
            if (lastGroup == "N43") return "NAPH43+";
            if (lastGroup == "N44") return "NAPH44+";
            if (lastGroup == "N45") return "NAPH45+";
            if (lastGroup == "N46") return "NAPH46+";
            if (lastGroup == "N47") return "NAPH47+";
            return "NAPH47+";
        }

        public static string YT(string group)
        {
            string key;
            // Reverses the "IBP" naming: after upper-casing, "IBP60" to "IBP70" become "60P" to
            // "70P", while "A40" to "A50" and "N40" to "N47" come back unchanged, so "ibp65" gives
            // "65P". Anything else, including "IBP60+" with its plus, gives "", and a null group
            // throws on ToUpper.
            string upper = group.ToUpper();
            key = upper;
            switch (key)
            {
                case "IBP60":
                    {
                        return "60P";
                    }

                case "IBP61":
                    {
                        return "61P";
                    }

                case "IBP62":
                    {
                        return "62P";
                    }

                case "IBP63":
                    {
                        return "63P";
                    }

                case "IBP64":
                    {
                        return "64P";
                    }

                case "IBP65":
                    {
                        return "65P";
                    }

                case "IBP66":
                    {
                        return "66P";
                    }

                case "IBP67":
                    {
                        return "67P";
                    }

                case "IBP68":
                    {
                        return "68P";
                    }

                case "IBP69":
                    {
                        return "69P";
                    }

                case "IBP70":
                    {
                        return "70P";
                    }

                case "A40":
                    {
                        return "A40";
                    }

                case "A41":
                    {
                        return "A41";
                    }

                case "A42":
                    {
                        return "A42";
                    }

                case "A43":
                    {
                        return "A43";
                    }

                case "A44":
                    {
                        return "A44";
                    }

                case "A45":
                    {
                        return "A45";
                    }

                case "A46":
                    {
                        return "A46";
                    }

                case "A47":
                    {
                        return "A47";
                    }

                case "A48":
                    {
                        return "A48";
                    }

                case "A49":
                    {
                        return "A49";
                    }

                case "A50":
                    {
                        return "A50";
                    }

                case "N40":
                    {
                        return "N40";
                    }

                case "N41":
                    {
                        return "N41";
                    }

                case "N42":
                    {
                        return "N42";
                    }

                case "N43":
                    {
                        return "N43";
                    }

                case "N44":
                    {
                        return "N44";
                    }

                case "N45":
                    {
                        return "N45";
                    }

                case "N46":
                    {
                        return "N46";
                    }

                case "N47":
                    {
                        return "N47";
                    }
            }
            return "";
        }


        public static string HT(string group)
        {
            // Returns the group before the given one in the order 60P, 61P, ..., 70P, A40, ...,
            // A50: "A40" gives "70P", "A41" gives "A40", and "60P", the first, gives "". Every
            // other text, including N groups, null and "A51", gives "A50".
            if (group == "60P") return "";
            if (group == "61P") return "60P";
            if (group == "62P") return "61P";
            if (group == "63P") return "62P";
            if (group == "64P") return "63P";
            if (group == "65P") return "64P";
            if (group == "66P") return "65P";
            if (group == "67P") return "66P";
            if (group == "68P") return "67P";
            if (group == "69P") return "68P";
            if (group == "70P") return "69P";
            if (group == "A40") return "70P";
            if (group == "A41") return "A40";
            if (group == "A42") return "A41";
            if (group == "A43") return "A42";
            if (group == "A44") return "A43";
            if (group == "A45") return "A44";
            if (group == "A46") return "A45";
            if (group == "A47") return "A46";
            if (group == "A48") return "A47";
            if (group == "A49") return "A48";
            if (group == "A50") return "A49";
            return "A50";
        }


        /// <summary>
        /// Returns a CAS number
        /// </summary>
        /// <param name="name"></param>
        /// <param name="library"></param>
        /// <param name="casNumber"></param>
        /// <returns></returns>
        public static string UT(string name, List<PU.OU> library, string casNumber)
        {
            // Prefers the CAS number passed in when LT accepts it, then the one PU.EZ gives for
            // the name; the first valid one is returned with leading and trailing white space
            // removed, since Trim with an empty character array trims white space. If neither
            // passes LT, the result is string.Empty, never null.
            if (string.IsNullOrEmpty(casNumber) == false)
            {
                if (LT(casNumber)) return casNumber.TrimStart(Array.Empty<Char>()).TrimEnd(Array.Empty<Char>());
            }
            string libraryCas = PU.EZ(name, library);
            if (LT(libraryCas)) return libraryCas.TrimStart(Array.Empty<Char>()).TrimEnd(Array.Empty<Char>());
            return string.Empty;
        }

        public static string NT(string name, List<PU.OU> library)
        {
            // Group for the name as PU.TZ finds it in the library; a null or empty library gives
            // string.Empty without calling PU.TZ.
            if (library == null) return string.Empty;
            if (library.Count == 0) return string.Empty;
            string group = PU.TZ(name, library);
            return group;
        }


        public static string CT(string group)
        {
            // Drops the first character, parses the rest and returns "C" with the next number and
            // a "+": "A45" gives "C46+" and "N47" gives "C48+". Text shorter than two characters,
            // a remainder that does not parse ("60P" leaves "0P") or one that parses to 0 gives
            // null.
            if (group is null) return null;
            if (group.Length < 2) return null;
            string digits = group.Remove(0, 1);
            int number = 0;
            bool parsed = int.TryParse(digits, out number);
            if (number == 0) return null;
            string result = "C" + (number + 1).ToString() + "+";
            return result;
        }

        public static string QT(string text)
        {
            // Chooses a display format string from the EI kind ID.VE reports for the text: EI.AD
            // and EI.A give "*.*", EI.HB down to EI.EB give three decimals down to none, and empty
            // text or any other kind gives "NA".
            string format = "NA";
            if (string.IsNullOrEmpty(text)) return format;
            EI type = ID.VE(text);
            if (type == EI.AD || type == EI.A)
            {
                format = "*.*";
            }
            else if (type == EI.HB)
            {
                format = "99.999";
            }
            else if (type == EI.GB)
            {
                format = "99.99";
            }
            else if (type == EI.FB)
            {
                format = "99.9";
            }
            else if (type == EI.EB)
            {
                format = "99.";
            }
            else
            {
                format = "NA";
            }
            return format;
        }



        public static double OT(string group)
        {
            // Reference index per group: "60P" to "70P" give 60 to 70, "A40" to "A50" give 40 to
            // 50 and "N40" to "N47" give 40 to 47. Any other group gives 60.0; G only calls this
            // for groups AZ accepts, so from there only the N branches and that 60.0 are reached.
            if (group == "60P")
            {
                return 60.0;
            }
            else if (group == "61P")
            {
                return 61.0;
            }
            else if (group == "62P")
            {
                return 62.0;
            }
            else if (group == "63P")
            {
                return 63.0;
            }
            else if (group == "64P")
            {
                return 64.0;
            }
            else if (group == "65P")
            {
                return 65.0;
            }
            else if (group == "66P")
            {
                return 66.0;
            }
            else if (group == "67P")
            {
                return 67.0;
            }
            else if (group == "68P")
            {
                return 68.0;
            }
            else if (group == "69P")
            {
                return 69.0;
            }
            else if (group == "70P")
            {
                return 70.0;
            }
            else if (group == "A40")
            {
                return 40.0;
            }
            else if (group == "A41")
            {
                return 41.0;
            }
            else if (group == "A42")
            {
                return 42.0;
            }
            else if (group == "A43")
            {
                return 43.0;
            }
            else if (group == "A44")
            {
                return 44.0;
            }
            else if (group == "A45")
            {
                return 45.0;
            }
            else if (group == "A46")
            {
                return 46.0;
            }
            else if (group == "A47")
            {
                return 47.0;
            }
            else if (group == "A48")
            {
                return 48.0;
            }
            else if (group == "A49")
            {
                return 49.0;
            }
            else if (group == "A50")
            {
                return 50.0;
            }
            else if (group == "N40")
            {
                return 40.0;
            }
            else if (group == "N41")
            {
                return 41.0;
            }
            else if (group == "N42")
            {
                return 42.0;
            }
            else if (group == "N43")
            {
                return 43.0;
            }
            else if (group == "N44")
            {
                return 44.0;
            }
            else if (group == "N45")
            {
                return 45.0;
            }
            else if (group == "N46")
            {
                return 46.0;
            }
            else if (group == "N47")
            {
                return 47.0;
            }

            return 60.0;
        }

        public static double XT(ComponentInfo component)
        {
            // Returns the response factor when positive, 1.0 when zero or negative and 0.0 when
            // NaN, e.g. -2 gives 1.0. The component must be non-null.
            double value = component.ResponseFactor;
            if (double.IsNaN(value)) return 0.0;
            if (!(value <= 0.0)) return component.ResponseFactor;
            return 1.0;
        }

        public static double WT(ComponentInfo component)
        {
            // Same rule as XT for RelativeDensity: positive kept, zero or negative gives 1.0, NaN
            // gives 0.0.
            double value = component.RelativeDensity;
            if (double.IsNaN(value) == true) return 0.0;
            if ((!(value <= 0.0) == true)) return component.RelativeDensity;
            return 1.0;
        }

        public static double GT(ComponentInfo component)
        {
            // Same rule as XT for MolecularWeight.
            double value = component.MolecularWeight;
            if (double.IsNaN(value) == true) return 0.0;
            if (!(value <= 0.0)) return component.MolecularWeight;
            return 1.0;
        }

        public static double JT(string name, List<PU.OU> library, double value)
        {
            // NaN counts as 0, and any value not above zero is replaced by PU.N's library value
            // for the name, so only a positive given value survives: 0 and -3 both fall back to
            // the library. A non-positive library result is returned unchanged, with no default
            // after it.
            double result = 0.0;
            if ((double.IsNaN(value) == false)) result = value;
            if ((!(result <= 0.0) == false)) result = PU.N(name, library);
            return result;
        }
        public static double AT(string name, List<PU.OU> library, double value)
        {
            // Like JT with PU.C, plus a final default: if both the given value and the library
            // value are zero or negative, the result is 1.0, e.g. NaN with library 0 gives 1.0. A
            // NaN from the library passes through, since NaN <= 0.0 is false.
            double result = 0.0;
            if ((double.IsNaN(value) == false)) result = value;
            if ((!(result <= 0.0) == false)) result = PU.C(name, library);
            if ((!(result <= 0.0) == false)) result = 1.0;
            return result;
        }


        public static double ST(string name, List<PU.OU> library, double value)
        {
            return 0.0;
        }

        public static double PT(string name, List<PU.OU> library, double value)
        {
            // Only NaN or exactly 0.0 triggers the PU.O lookup; a negative value is kept as it is,
            // e.g. -11.7 stays -11.7.
            double result = 0.0;
            if ((double.IsNaN(value) == false)) result = value;
            if (result == 0.0) result = PU.O(name, library);
            return result;
        }

        public static double MT(string name, List<PU.OU> library, double value, double boilingPointC)
        {
            // Tries the given value, then PU.X, then ID.RE applied to boilingPointC, moving on
            // only while the current result is exactly 0.0. Callers must resolve the Celsius value
            // first, as G and NL do, so the last step has an input.
            double result = 0.0;
            if ((double.IsNaN(value) == false)) result = value;
            if (result == 0.0) result = PU.X(name, library);
            if (result == 0.0) result = ID.RE(boilingPointC);
            return result;
        }


        public static double VL(string name, List<PU.OU> library, double value)
        {
            // Positive given value, else PU.W's library value, else 1.0.
            double result = 0.0;
            if ((double.IsNaN(value) == false)) result = value;
            if ((!(result <= 0.0) == false)) result = PU.W(name, library);
            if ((!(result <= 0.0) == false)) result = 1.0;
            return result;
        }

        public static double ZL(string name, List<PU.OU> library, double value)
        {
            // Positive given value, else PU.G's library value, else 1.0; the same chain as VL.
            double result = 0.0;
            if ((double.IsNaN(value) == false)) result = value;
            if ((!(result <= 0.0) == false)) result = PU.G(name, library);
            if ((!(result <= 0.0) == false)) result = 1.0;
            return result;
        }


        public static double EL(string name, List<PU.OU> library, double value)
        {
            // Positive given value, else PU.J's library value as returned, with no default after
            // it.
            double result = 0.0;
            if ((double.IsNaN(value) == false)) result = value;
            if ((!(result <= 0.0) == false)) result = PU.J(name, library);
            return result;
        }

        public static double TL(string name, List<PU.OU> library, double value)
        {
            // Positive given value, else PU.A's library value as returned; G and NL pass this
            // result on to LL, so it feeds the PMI calculation.
            double result = 0.0;
            if ((double.IsNaN(value) == false)) result = value;
            if ((!(result <= 0.0) == false)) result = PU.A(name, library);
            return result;
        }

        public static double LL(string name, List<PU.OU> library, double value, double vaporPressure, int dbe)
        {
            // Takes a positive given value, else PU.M's library value. If that is still zero or
            // negative, a vaporPressure above 0 and a dbe below 2 give (2 + dbe) / vaporPressure,
            // the int sum promoted to double: dbe 1 and vaporPressure 4 give 0.75, dbe 0 and
            // vaporPressure 8 give 0.25. Otherwise the non-positive result is returned.
            double result = 0.0;
            if ((double.IsNaN(value) == false)) result = value;
            if ((!(result <= 0.0) == false)) result = PU.M(name, library);
            if ((result <= 0.0 == true & vaporPressure > 0.0 == true && dbe < 2 == true))
            {
                result = (2 + dbe) / vaporPressure;
            }
            return result;
        }

        public static double BL(string name, List<PU.OU> library)
        {
            // PU.H's response factor, the lookup G uses for the GMX method, or 1.0 when it is zero
            // or negative; a NaN from PU.H is returned unchanged because NaN <= 0.0 is false.
            double value = PU.H(name, library);
            if ((!(value <= 0.0) == false)) return 1.0;
            return value;
        }

        public static double IL(string name, List<PU.OU> library)
        {
            // Same as BL with PU.U, the lookup G uses for the GAB method.
            double value = PU.U(name, library);
            if ((!(value <= 0.0) == false)) return 1.0;
            return value;
        }

        public static double RL()
        {
            // A hundred times the number in the last group CD.UU reports: "A45" gives 4500 and
            // "60P" gives 6000. An empty last group or one without digits gives 0.0.
            double result = 0.0;
            string lastGroup = CD.UU();
            if (string.IsNullOrEmpty(lastGroup)) return result;
            int number = UZ(lastGroup);
            if (number < 0) return result;
            result = (number * 100) + 0.0;
            return result;
        }

        public static EI DL(string group)
        {
            // Classifies a group; the order of checks matters because VE also accepts "N" groups,
            // so AZ runs first and "N45" gives EI.N, while "A45" and "P45" reach VE and give
            // EI.ARO. "NIBP30" gives EI.NIBP, "IBP30" EI.IBP, "NAPH60" EI.NAPH and "ISO50" EI.ISO;
            // "NAPH45", null and any other text give EI.Invalid.
            if (group is null) return EI.Invalid;
            if (AZ(group))
            {
                return EI.N;
            }
            else if (SZ(group))
            {
                return EI.NIBP;
            }
            else if (PZ(group))
            {
                return EI.IBP;
            }
            else if (EE(group))
            {
                return EI.NAPH;
            }
            else if (VE(group))
            {
                return EI.ARO;
            }
            else if (ZE(group))
            {
                return EI.ISO;
            }
            return EI.Invalid;
        }

        public static void KL(TI databaseType)
        {
        }

        public static void YL(TI databaseType, WB method = WB.Null)
        {
            // Aligns the selected DHAObject's components with the current peaks: "+" groups are
            // removed, groups AZ accepts get a name from FT when it returns a non-empty one, and
            // each peak name missing from the kept items is added through PU.T and CL. An unknown
            // databaseType returns without changes.
            DHAObject dhaObject = null;
            if (databaseType == TI.AB) dhaObject = global::A.UE.LB();
            if (databaseType == TI.CPHA) dhaObject = global::A.NZ.Z();
            if (databaseType == TI.GAB) dhaObject = global::A.XZ.L();
            if (dhaObject is null) return;
            int count = dhaObject.Components.Get_Count();
            List<ComponentItem> items = new List<ComponentItem>();
            // Walking from the last index down to 1 means Remove(index) only shifts items already
            // visited; a forward loop over the 1-based collection would skip the item after each
            // removal.
            for (int index = count; index >= 1; index -= 1)
            {
                ComponentItem item = (ComponentItem)dhaObject.Components.Get_Item(index);
                if (A.ComponentInfo.LE(item.Group))
                {
                    dhaObject.Components.Remove(index);
                }
                else
                {
                    if (AZ(item.Group))
                    {
                        string name = string.Empty;
                        name = FT(null, item.Group);
                        if ((string.IsNullOrEmpty(name) == false))
                        {
                            item.Name = name;
                        }
                    }
                    items.Add(item);
                }
            }
            QU session = new QU();
            List<Peak> units = session.get_H();
            foreach (Peak unit in units)
            {
                int position = -1;
                // Peak names are compared with kept item names exactly and case-sensitively; only
                // peaks with no such item are added, and a null from PU.T for the name and method
                // skips that peak.
                position = items.FindIndex((ComponentItem existing) => existing.Name == unit.Name);
                if (position == -1)
                {
                    A.ComponentInfo component = PU.T(unit.Name, method);
                    if (component == null)
                    {
                        continue;
                    }
                    CL(dhaObject, component);
                }
            }
        }
        public static void FL()
        {
            // Empties the Components collection of the DHAObject the session exposes by removing
            // index 1 until the count reaches 0, so no index shifting is involved; it returns
            // early if that object or its collection is null.
            QU session = new QU();
            if (session.get_DHAObj() is null) return;
            if (session.get_DHAObj().Components is null) return;
            ComponentItem item = null;
            do
            {
                item = (ComponentItem)session.get_DHAObj().Components.Get_Item(1);
                if (item != null)
                {
                    item = null;
                    session.get_DHAObj().Components.Remove(1);
                }
            }
            while (!(session.get_DHAObj().Components.Get_Count() <= 0));
        }
        public static void HL(DHAObject dhaObject)
        {
            // Same clearing loop as FL for a given DHAObject; the early return on a count of 0
            // keeps Get_Item(1) from being called on an empty collection.
            if (dhaObject is null) return;
            if (dhaObject.Components is null) return;
            int count = dhaObject.Components.Get_Count();
            if (count == 0) return;
            ComponentItem item = null;
            do
            {
                item = (ComponentItem)dhaObject.Components.Get_Item(1);
                if (item != null)
                {
                    item = null;
                    dhaObject.Components.Remove(1);
                }
            }
            while (!(dhaObject.Components.Get_Count() <= 0));
        }

        public static void UL(DHAObject dhaObject, List<ComponentInfo> components)
        {
        }

        /// <summary>
        /// Adds Components to the DHA object, converted to ComponentItem
        /// </summary>
        /// <param name="dhaObject"></param>
        /// <param name="components"></param>
        public static void NL(DHAObject dhaObject, List<ComponentInfo> components)
        {
            // Writes each usable record into dhaObject as a new ComponentItem, passing its
            // properties through the same fallback helpers as G so gaps are filled from the
            // library. Null records and those without a name or group are skipped; components and
            // dhaObject must be non-null.
            string errorMessage = string.Empty;
            bool hasError = false;
            List<PU.OU> library = PU.B(ApplicationPaths.MasterComponentLibraryPath, ref errorMessage, ref hasError);
            foreach (ComponentInfo entry in components)
            {
                ComponentInfo component = entry;
                if (component == null)
                {
                    continue;
                }
                if (string.IsNullOrEmpty(component.ComponentName))
                {
                    continue;
                }
                if (string.IsNullOrEmpty(component.Group))
                {
                    continue;
                }
                ComponentItem item = new ComponentItem();
                item.Name = component.ComponentName;
                item.Group = component.Group;
                // A NaN response factor is written as 1.0 here, whereas CL writes 0.0 for the same
                // case; a NaN retention index becomes 0.0 in both.
                if (double.IsNaN(component.ResponseFactor))
                {
                    item.Response_Factor = 1.0;
                }
                else item.Response_Factor = component.ResponseFactor;
                if (double.IsNaN(component.AverageRI))
                {
                    item.Retention_Index = 0.0;
                }
                else item.Retention_Index = component.AverageRI;
                // The order mirrors G: Boil_Point_F falls back on the already written
                // Boil_Point_C, and PMI uses the written VP_443 and DBE, so these lines must stay
                // below their inputs. Net_CV and Gross_CV are always written as 0.0.
                item.Molecular_Weight = ComponentInfo.JT(component.ComponentName, library, component.MolecularWeight);
                item.Relative_Density = ComponentInfo.AT(component.ComponentName, library, component.RelativeDensity);
                item.Boil_Point_C = ComponentInfo.PT(component.ComponentName, library, component.BP_C);
                item.Boil_Point_F = ComponentInfo.MT(component.ComponentName, library, component.BP_F, item.Boil_Point_C);
                item.RON = ComponentInfo.VL(component.ComponentName, library, component.RON);
                item.MON = ComponentInfo.ZL(component.ComponentName, library, component.MON);
                item.RVP = ComponentInfo.EL(component.ComponentName, library, component.RVP);
                item.VP_443 = ComponentInfo.TL(component.ComponentName, library, component.VaporPressure);
                item.DBE = ComponentInfo.JZ(component.ComponentName, library, component.DBE, component.Group);
                item.PMI = ComponentInfo.LL(component.ComponentName, library, component.PMI_Factor, item.VP_443, item.DBE);
                item.CASNUM = ComponentInfo.UT(component.ComponentName, library, component.CASNumber);
                item.Net_CV = 0.0;
                item.Gross_CV = 0.0;
                // Add the component to the Analysis object
                dhaObject.Components.Add(item, null, null);
                item = null;
            }
        }

        /// <summary>
        /// Adds a Component to the DHA object as a ComponentItem
        /// </summary>
        /// <param name="dhaObject"></param>
        /// <param name="component"></param>
        public static void CL(DHAObject dhaObject, A.ComponentInfo component)
        {
            // Writes one record into dhaObject without any library lookup; each NaN double becomes
            // 0.0 and an empty CAS number becomes "". Nothing is added when dhaObject or component
            // is null or the name or group is empty, which includes RZ records, whose name is
            // empty.
            if (dhaObject is null) return;
            if (component is null) return;
            if (string.IsNullOrEmpty(component.ComponentName)) return;
            if (string.IsNullOrEmpty(component.Group)) return;
            ComponentItem item = new ComponentItem();
            item.Name = component.ComponentName;
            item.Group = component.Group;
            if (string.IsNullOrEmpty(component.CASNumber))
            {
                item.CASNUM = "";
            }
            else item.CASNUM = component.CASNumber;
            if (double.IsNaN(component.BP_C))
            {
                item.Boil_Point_C = 0.0;
            }
            else item.Boil_Point_C = component.BP_C;
            if (double.IsNaN(component.BP_F))
            {
                item.Boil_Point_F = 0.0;
            }
            else item.Boil_Point_F = component.BP_F;
            if (double.IsNaN((double)component.DBE))
            {
                item.DBE = 0;
            }
            else item.DBE = System.Convert.ToInt32(component.DBE);
            if (double.IsNaN(component.MON))
            {
                item.MON = 0.0;
            }
            else item.MON = component.MON;
            if (double.IsNaN(component.MolecularWeight))
            {
                item.Molecular_Weight = 0.0;
            }
            else item.Molecular_Weight = component.MolecularWeight;
            if (double.IsNaN(component.PMI_Factor))
            {
                item.PMI = 0.0;
            }
            else item.PMI = component.PMI_Factor;
            if (double.IsNaN(component.RON))
            {
                item.RON = 0.0;
            }
            else item.RON = component.RON;
            if (double.IsNaN(component.RVP))
            {
                item.RVP = 0.0;
            }
            else item.RVP = component.RVP;
            if (double.IsNaN(component.RelativeDensity))
            {
                item.Relative_Density = 0.0;
            }
            else item.Relative_Density = component.RelativeDensity;
            if (double.IsNaN(component.ResponseFactor))
            {
                item.Response_Factor = 0.0;
            }
            else item.Response_Factor = component.ResponseFactor;
            if (double.IsNaN(component.ResponseFactor))
            {
                item.Response_Factor = 0.0;
            }
            else item.Response_Factor = component.ResponseFactor;
            if (double.IsNaN(component.AverageRI))
            {
                item.Retention_Index = 0.0;
            }
            else item.Retention_Index = component.AverageRI;
            if (double.IsNaN(component.VaporPressure))
            {
                item.VP_443 = 0.0;
            }
            else item.VP_443 = component.VaporPressure;
            item.Net_CV = 0.0;
            item.Gross_CV = 0.0;
            // Add the component to the Analysis object
            dhaObject.Components.Add(item, null, null);
        }

    }
}
