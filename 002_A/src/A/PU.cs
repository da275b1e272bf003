/*
 * Reads semicolon-separated component library files and turns their rows into component records or
 * look-up tables. Each file read goes through loadStandardLines, which returns all lines of the
 * file or reports failure through an error text and a flag. Most public loaders then show that
 * text through showLoadComponentErrorMessage and return null. Each row is split on ';' after a
 * text from ER.GetSTR(822) is removed, and each field is picked by the ordinal of an XU member.
 * loadComponents builds ComponentInfo objects and backs the name, CAS and duplicate look-ups, each
 * of which reads the master library file again. loadResponseFactors builds OU rows, and most
 * getComponent… accessors search a list of those rows by exact name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace A
{
    public static partial class PU
    {
        /// <summary>
        /// Each member's ordinal is the index of a field in a split row, so V is field 0, Z is
        /// field 1 and Q is field 16. Inserting, removing or reordering members shifts the column
        /// that every loader reads.
        /// </summary>
        enum XU
        {
            V,
            Z,
            E,
            T,
            L,
            B,
            I,
            R,
            D,
            K,
            Y,
            F,
            H,
            U,
            N,
            C,
            Q
        }

        /// <summary>
        /// Holds one library row as loadResponseFactors fills it. Because OU is a struct, an
        /// element of a List&lt;OU&gt; can't be changed in place: copy it out, set the property,
        /// then store the copy back. The letter-named private fields only back the properties.
        /// </summary>
        public struct OU
        {
            private string V;
            public string Active { get => V; set => V = value; }
            private string Z;
            public string ComponentName { get => Z; set => Z = value; }
            private double E;
            public double AverageRI { get => E; set => E = value; }
            private string T;
            public string Group { get => T; set => T = value; }
            private double L;
            public double MolecularWeight { get => L; set => L = value; }
            private double B;
            public double RelativeDensity { get => B; set => B = value; }
            private double I;
            public double D6730_RRF { get => I; set => I = value; }
            private double R;
            public double D6729_RRF { get => R; set => R = value; }
            private double D;
            public double BP_C { get => D; set => D = value; }
            private double K;
            public double BP_F { get => K; set => K = value; }
            private double Y;
            public double RVP { get => Y; set => Y = value; }
            private int F;
            public int DBE { get => F; set => F = value; }
            private double H;
            public double VP443 { get => H; set => H = value; }
            private double U;
            public double RON { get => U; set => U = value; }
            private double N;
            public double MON { get => N; set => N = value; }
            private double C;
            public double PMI { get => C; set => C = value; }
            private string Q;
            public string CASNumber { get => Q; set => Q = value; }
        }

        /// <summary>
        /// Every caller here passes the error text produced by loadStandardLines, not a path, even
        /// though the parameter is named filepath. A null or empty text shows nothing.
        /// </summary>
        private static void showLoadComponentErrorMessage(string filepath)
        {
            if (filepath == null)
                return;

            if (filepath.Length == 0)
                return;

            KB.showMessage(filepath, RB.MessageBoxTitle);
        }

        /// <summary>
        /// Returns null on a read failure, after the message has already been shown. Otherwise it
        /// returns one ComponentInfo for each data row whose active field matches and whose name is non-empty.
        /// Every data row must split into at least 17 fields, or the indexing below throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static List<ComponentInfo> loadComponents(string filepath, VD.WB StandardFile, bool loadFlaggedOnly, ref string errormsg, ref bool loadFailed)
        {
            // loadStandardLines assigns both values through out parameters, so whatever the caller
            // passed in errormsg and loadFailed is overwritten before any row is read.
            var lines = loadStandardLines(filepath, out errormsg, out loadFailed);

            if (loadFailed == true)
            {
                showLoadComponentErrorMessage(errormsg);

                return null;
            }

            // A Null standard is replaced by the result of CD.YN() before the loop. The standard
            // only decides which column fills ResponseFactor further down.
            if (StandardFile == VD.WB.Null)
                StandardFile = CD.YN();

            // The first line is the header, not a component, and getLibraryPINAFilePath returns it
            // separately. loadStandardLines has already rejected a file of fewer than two lines, so
            // this removal always leaves at least one row.
            lines.RemoveAt(0);

            var Components = new List<ComponentInfo>();

            var splitDelim = @";";

            foreach (var line in lines)
            {
                // The text from ER.GetSTR(822) is stripped from the whole line before splitting,
                // so it can't end up inside any field.
                var tempLine = line.Replace(ER.GetSTR(822), "");

                // Split keeps empty fields, so "a;;b" gives three fields with an empty middle one,
                // and column positions stay fixed even when values are blank.
                var split = tempLine.Split(splitDelim.ToCharArray());

                // Only the file value is upper-cased before the comparison with ER.GetSTR(651).
                // The match ignores the file's case only if that text is itself upper case.
                if (split[(int)PU.XU.Z].ToUpper() != ER.GetSTR(651))
                    continue;

                var name = split[(int)PU.XU.E];

                // Skipping blank names means every returned ComponentInfo has a non-empty
                // ComponentName, which the ToUpper calls in the name look-ups rely on.
                if (string.IsNullOrEmpty(name))
                    continue;

                // With loadFlaggedOnly set, a row is dropped whenever ComponentInfo.BT returns
                // true for its name. Without the flag, BT is not called.
                if (loadFlaggedOnly == true)
                {
                    if (ComponentInfo.BT(name) == true)
                        continue;
                }

                var tempComponent = new ComponentInfo();

                tempComponent.ComponentName = name;
                // double.TryParse sets its out value to 0 when parsing fails, so the -1.0 start
                // value never survives, and each else branch sets the fallback itself. Parsing
                // uses the current culture, so "3.5" may fail under a culture whose decimal
                // separator is ','.
                var tempDouble = -1.0;

                // An average RI that can't be parsed becomes 0.0, not the -1 that most other
                // numeric fields fall back to.
                if (double.TryParse(split[(int)PU.XU.T], out tempDouble))
                    tempComponent.AverageRI = tempDouble;
                else
                    tempComponent.AverageRI = 0.0;

                tempComponent.Group = split[(int)PU.XU.Y];
                // The reference RI is looked up by Group, not by component name, and -1 marks a
                // group without a reference value.
                var HasRefRI = ComponentInfo.hasReferenceDB(tempComponent.Group);

                if (HasRefRI == true)
                    tempComponent.ReferenceRI = ComponentInfo.getReferenceDBValue(tempComponent.Group);
                else
                    tempComponent.ReferenceRI = -1;

                tempDouble = -1.0;

                if (double.TryParse(split[(int)PU.XU.N], out tempDouble))
                    tempComponent.MolecularWeight = tempDouble;
                else
                    tempComponent.MolecularWeight = -1;

                tempDouble = -1.0;

                if (double.TryParse(split[(int)PU.XU.C], out tempDouble))
                    tempComponent.RelativeDensity = tempDouble;
                else
                    tempComponent.RelativeDensity = -1;

                tempDouble = -1.0;

                // PIONA rows take their response factor from field 8 (D), and every other standard
                // takes it from field 9 (K). A value that fails to parse gives 1.0 rather than -1.
                if (StandardFile == VD.WB.PIONA)
                {
                    if (double.TryParse(split[(int)PU.XU.D], out tempDouble))
                        tempComponent.ResponseFactor = tempDouble;
                    else
                        tempComponent.ResponseFactor = 1.0;
                }
                else
                {
                    if (double.TryParse(split[(int)PU.XU.K], out tempDouble))
                        tempComponent.ResponseFactor = tempDouble;
                    else
                        tempComponent.ResponseFactor = 1.0;
                }

                tempDouble = -1.0;

                if (double.TryParse(split[(int)PU.XU.D], out tempDouble))
                    tempComponent.BP_C = tempDouble;
                else
                    tempComponent.BP_C = -1;

                tempDouble = -1.0;

                if (double.TryParse(split[(int)PU.XU.K], out tempDouble))
                    tempComponent.BP_F = tempDouble;
                else
                    tempComponent.BP_F = -1;

                tempDouble = -1.0;

                if (double.TryParse(split[(int)PU.XU.Y], out tempDouble))
                    tempComponent.RVP = tempDouble;
                else
                    tempComponent.RVP = -1;

                var tempInt = -1;

                // DBE is parsed as an integer, so an entry such as "1.5" fails and stores -1.
                if (int.TryParse(split[(int)PU.XU.F], out tempInt))
                    tempComponent.DBE = tempInt;
                else
                    tempComponent.DBE = -1;

                tempDouble = -1.0;

                // ComponentInfo calls this value VaporPressure, while OU stores the same field as
                // VP443.
                if (double.TryParse(split[(int)PU.XU.H], out tempDouble))
                    tempComponent.VaporPressure = tempDouble;
                else
                    tempComponent.VaporPressure = -1;

                tempDouble = -1.0;

                if (double.TryParse(split[(int)PU.XU.U], out tempDouble))
                    tempComponent.RON = tempDouble;
                else
                    tempComponent.RON = -1;

                tempDouble = -1.0;

                if (double.TryParse(split[(int)PU.XU.N], out tempDouble))
                    tempComponent.MON = tempDouble;
                else
                    tempComponent.MON = -1;

                tempDouble = -1.0;

                if (double.TryParse(split[(int)PU.XU.C], out tempDouble))
                    tempComponent.PMI_Factor = tempDouble;
                else
                    tempComponent.PMI_Factor = -1;

                // The CAS text is kept untrimmed; loadCASNumber trims it only at comparison time.
                tempComponent.CASNumber = split[(int)PU.XU.Q];

                Components.Add(tempComponent);
            }

            loadFailed = false;

            return Components;
        }

        public static ComponentInfo loadComponent(string compname)
        {
            return null;
        }

        /// <summary>
        /// Loads the master library with loadFlaggedOnly set and returns the first component whose
        /// name equals compname after both are upper-cased with the current culture, so "abc"
        /// matches "ABC". It returns null when the file fails to load, when no row is loaded or
        /// when nothing matches. A null compname throws inside the lambda once the list is
        /// non-empty.
        /// </summary>
        public static ComponentInfo loadComponent(string compname, VD.WB userStandard = VD.WB.Null)
        {
            var CompName = compname;
            var errormsg = string.Empty;

            var loadFailed = false;

            // The library file is read again on every call, and userStandard only changes the
            // column that fills ResponseFactor.
            var Components = loadComponents(ApplicationPaths.MasterComponentLibraryPath, userStandard, true, ref errormsg, ref loadFailed);

            if (loadFailed == true)
                return null;

            if (Components == null)
                return null;

            if (Components.Count == 0)
                return null;

            var tempIndex = Components.FindIndex(x => x.ComponentName.ToUpper() == CompName.ToUpper());

            if (tempIndex < 0)
                return null;

            return Components[tempIndex];
        }

        /// <summary>
        /// Returns the first loaded component whose trimmed CAS text equals casNumber exactly. The
        /// argument is not trimmed, so " 12-34-5" won't match a stored "12-34-5". The standard
        /// stays Null, so loadComponents picks one through CD.YN().
        /// </summary>
        public static ComponentInfo loadCASNumber(string casNumber)
        {
            var CASNum = casNumber;
            var errormsg = string.Empty;

            var loadFailed = false;

            var Components = loadComponents(ApplicationPaths.MasterComponentLibraryPath, VD.WB.Null, true, ref errormsg, ref loadFailed);

            if (loadFailed == true)
                return null;

            if (Components == null)
                return null;

            if (Components.Count == 0)
                return null;

            var tempIndex = Components.FindIndex(x => x.CASNumber.Trim() == CASNum);

            if (tempIndex < 0)
                return null;

            return Components[tempIndex];
        }

        /// <summary>
        /// Unlike loadComponents, this keeps every data row: there is no active-field check and no
        /// blank-name check. Parse failures give -1, except AverageRI, which gives 0.0.
        /// </summary>
        public static List<OU> loadResponseFactors(string filepath, ref string errormsg, ref bool loadFailed)
        {
            var lines = loadStandardLines(filepath, out errormsg, out loadFailed);

            if (loadFailed == true)
            {
                showLoadComponentErrorMessage(errormsg);

                return null;
            }

            lines.RemoveAt(0);

            var Responses = new List<OU>();

            var splitDelim = @";";

            foreach (var line in lines)
            {
                var tempLine = line.Replace(ER.GetSTR(822), "");

                var split = tempLine.Split(splitDelim.ToCharArray());

                var tempRow = new OU();

                // Active is stored as the raw field text, with no comparison and no case change.
                tempRow.Active = split[(int)PU.XU.Z];
                tempRow.ComponentName = split[(int)PU.XU.E];
                var tempDouble = 0.0;

                if (double.TryParse(split[(int)PU.XU.T], out tempDouble))
                    tempRow.AverageRI = tempDouble;
                else
                    tempRow.AverageRI = 0.00;

                tempRow.Group = split[(int)PU.XU.Y];

                tempDouble = -1.0;

                if (double.TryParse(split[(int)PU.XU.N], out tempDouble))
                    tempRow.MolecularWeight = tempDouble;
                else
                    tempRow.MolecularWeight = -1;

                tempDouble = -1.0;

                if (double.TryParse(split[(int)PU.XU.C], out tempDouble))
                    tempRow.RelativeDensity = tempDouble;
                else
                    tempRow.RelativeDensity = -1;

                tempDouble = -1.0;

                if (double.TryParse(split[(int)PU.XU.D], out tempDouble))
                    tempRow.D6730_RRF = tempDouble;
                else
                    tempRow.D6730_RRF = -1;

                tempDouble = -1.0;

                if (double.TryParse(split[(int)PU.XU.K], out tempDouble))
                    tempRow.D6729_RRF = tempDouble;
                else
                    tempRow.D6729_RRF = -1;

                tempDouble = -1.0;

                if (double.TryParse(split[(int)PU.XU.D], out tempDouble))
                    tempRow.BP_C = tempDouble;
                else
                    tempRow.BP_C = -1;

                tempDouble = -1.0;

                if (double.TryParse(split[(int)PU.XU.K], out tempDouble))
                    tempRow.BP_F = tempDouble;
                else
                    tempRow.BP_F = -1;

                tempDouble = -1.0;

                if (double.TryParse(split[(int)PU.XU.Y], out tempDouble))
                    tempRow.RVP = tempDouble;
                else
                    tempRow.RVP = -1;

                var tempInt = -1;

                if (int.TryParse(split[(int)PU.XU.F], out tempInt))
                    tempRow.DBE = tempInt;
                else
                    tempRow.DBE = -1;

                tempDouble = -1.0;

                if (double.TryParse(split[(int)PU.XU.H], out tempDouble))
                    tempRow.VP443 = tempDouble;
                else
                    tempRow.VP443 = -1;

                tempDouble = -1.0;

                if (double.TryParse(split[(int)PU.XU.U], out tempDouble))
                    tempRow.RON = tempDouble;
                else
                    tempRow.RON = -1;

                tempDouble = -1.0;

                if (double.TryParse(split[(int)PU.XU.N], out tempDouble))
                    tempRow.MON = tempDouble;
                else
                    tempRow.MON = -1;

                tempDouble = -1.0;

                if (double.TryParse(split[(int)PU.XU.C], out tempDouble))
                    tempRow.PMI = tempDouble;
                else
                    tempRow.PMI = -1;

                tempRow.CASNumber = split[(int)PU.XU.Q];

                Responses.Add(tempRow);
            }

            loadFailed = false;

            return Responses;

        }

        /// <summary>
        /// Maps CAS text to component name for the active rows of the master library whose CAS
        /// field passes ComponentInfo.isCASNumber. The first line is not removed here, so the
        /// header goes through the same active check as data rows and needs at least two fields to
        /// be indexed.
        /// </summary>
        public static Dictionary<string, string> loadMasterComponentLibrary(ref string errors, ref bool loadFailed)
        {
            var lines = loadStandardLines(ApplicationPaths.MasterComponentLibraryPath, out errors, out loadFailed);

            if (loadFailed == true)
            {
                showLoadComponentErrorMessage(errors);

                return null;
            }

            var Components = new Dictionary<string, string>();

            var splitDelim = @";";

            var tempName1 = string.Empty;
            var tempName2 = string.Empty;

            foreach (var line in lines)
            {
                tempName1 = string.Empty;
                tempName2 = string.Empty;

                var tempLine = line.Replace(ER.GetSTR(822), "");

                var split = tempLine.Split(splitDelim.ToCharArray());

                if (split[(int)PU.XU.Z].ToUpper() != ER.GetSTR(651))
                    continue;

                tempName1 = split[(int)PU.XU.E];
                tempName2 = split[(int)XU.Q];

                // Dictionary.Add throws ArgumentException when two active rows carry the same CAS
                // text, so a repeated CAS number in the file makes the whole load throw instead of
                // returning.
                if (ComponentInfo.isCASNumber(tempName2) == true)
                    Components.Add(tempName2, tempName1);
            }

            loadFailed = false;

            return Components;
        }

        /// <summary>
        /// Returns true when a loaded component already has this name, ignoring case through
        /// ToUpper. A failed file read also returns true, so the name counts as taken whenever the
        /// library can't be read.
        /// </summary>
        public static bool isComponentDuplicated(string componentName)
        {
            var CompName = componentName;

            var Components = new List<ComponentInfo>();

            var errormsg = string.Empty;

            var tempFailed = false;

            Components = loadComponents(ApplicationPaths.MasterComponentLibraryPath, VD.WB.Null, true, ref errormsg, ref tempFailed);

            if (tempFailed == true)
                return true;

            if (Components == null)
                return false;

            if (Components.Count == 0)
                return false;

            var index = Components.FindIndex(x => x.ComponentName.ToUpper() == CompName.ToUpper());

            if (index < 0)
                return false;

            return true;
        }

        /// <summary>
        /// Returns the index of the first row whose name equals compname exactly, case included. It
        /// returns -1 for a null name, a null or empty list, or no match. Unlike loadComponent,
        /// "ABC" and "abc" are different names here.
        /// </summary>
        public static int foundComponentNameIndex(string compname, List<OU> Responses)
        {
            var CompName = compname;

            if (CompName == null)
                return -1;

            if (Responses == null)
                return -1;

            if (Responses.Count == 0)
                return -1;

            var index = -1;

            index = Responses.FindIndex(x => x.ComponentName == CompName);

            return index;
        }

        /// <summary>
        /// Applies the same rules as the OU overload to a ComponentInfo list: exact, case-sensitive
        /// match, and -1 for null or empty input.
        /// </summary>
        public static int foundComponentNameIndex(string compname, List<ComponentInfo> Components)
        {
            var CompName = compname;

            if (CompName == null)
                return -1;

            if (Components == null)
                return -1;

            if (Components.Count == 0)
                return -1;

            var index = -1;

            index = Components.FindIndex(x => x.ComponentName == CompName);

            return index;
        }

        /// <summary>
        /// Scans every line of the master library, header included, and keeps the CAS text of the
        /// last active row whose CAS field passes isCASNumber. For example, with active rows A, B
        /// and C where only A and C hold valid CAS numbers, C's number is used. That text goes to
        /// ComponentInfo.getUserStandardType. The method returns -1, without showing a message,
        /// when the file fails to load. It also returns -1, with loadFailed left false, when no
        /// active row holds a valid CAS number.
        /// </summary>
        public static int getLibraryStandardFileType(ref bool loadFailed)
        {
            var defaultType = -1;
            var errormsg = string.Empty;
            var lines = loadStandardLines(ApplicationPaths.MasterComponentLibraryPath, out errormsg, out loadFailed);

            if (loadFailed == true)
                return defaultType;

            var splitDelim = @";";

            var tempName1 = string.Empty;
            var tempName2 = string.Empty;

            var casnum = string.Empty;

            foreach (var line in lines)
            {
                tempName1 = string.Empty;
                tempName2 = string.Empty;

                var tempLine = line.Replace(ER.GetSTR(822), "");

                var split = tempLine.Split(splitDelim.ToCharArray());

                if (split[(int)PU.XU.Z].ToUpper() != ER.GetSTR(651))
                {
                    continue;
                }
                else
                {
                    tempName1 = split[(int)PU.XU.E];
                    tempName2 = split[(int)XU.Q];

                    if (ComponentInfo.isCASNumber(tempName2) == true)
                        casnum = tempName2;
                }
            }

            if (string.IsNullOrEmpty(casnum))
                return defaultType;

            var Standard = ComponentInfo.getUserStandardType(casnum);
            loadFailed = false;

            return Standard;
        }

        /// <summary>
        /// An unknown name gives 0.00, the same value loadResponseFactors stores for an unparseable
        /// average RI, so the two cases look alike to the caller.
        /// </summary>
        public static double getComponentAverageRI(string compname, List<OU> Responses)
        {
            var index = foundComponentNameIndex(compname, Responses);

            if (index == -1)
                return 0.00;

            return Responses[index].AverageRI;
        }

        /// <summary>
        /// A -1 result means either no row has this exact name or the stored value failed to parse.
        /// The same holds for the other numeric getters below that fall back to -1.
        /// </summary>
        public static double getComponentD6729_RRF(string compname, List<OU> Responses)
        {
            var index = foundComponentNameIndex(compname, Responses);

            if (index == -1)
                return -1;

            return Responses[index].D6729_RRF;
        }

        public static double getComponentD6730_RRF(string compname, List<OU> Responses)
        {
            var index = foundComponentNameIndex(compname, Responses);

            if (index == -1)
                return -1;

            return Responses[index].D6730_RRF;
        }

        public static double getComponentMolecularWeight(string compname, List<OU> Responses)
        {
            var index = foundComponentNameIndex(compname, Responses);

            if (index == -1)
                return -1;

            return Responses[index].MolecularWeight;

        }

        public static double getComponentRelativeDensity(string compname, List<OU> Responses)
        {
            var index = foundComponentNameIndex(compname, Responses);

            if (index == -1)
                return -1;

            return Responses[index].RelativeDensity;
        }

        public static double getComponentEstimatedRelativeDensity(string compname, List<OU> Data)
        {
            return double.NaN;
        }

        public static double getComponentBP_C(string compname, List<OU> Responses)
        {
            var index = foundComponentNameIndex(compname, Responses);

            if (index == -1)
                return -1;

            if (double.IsNaN(Responses[index].BP_C))
                return double.NaN;

            return Responses[index].BP_C;
        }

        public static double getComponentBP_F(string compname, List<OU> Responses)
        {
            var index = foundComponentNameIndex(compname, Responses);

            if (index == -1)
                return -1;

            if (double.IsNaN(Responses[index].BP_F))
                return double.NaN;

            return Responses[index].BP_F;
        }

        public static double getComponentRON(string compname, List<OU> Responses)
        {
            var index = foundComponentNameIndex(compname, Responses);

            if (index == -1)
                return -1;

            if (double.IsNaN(Responses[index].RON))
                return double.NaN;

            return Responses[index].RON;
        }

        public static double getComponentMON(string compname, List<OU> Responses)
        {
            var index = foundComponentNameIndex(compname, Responses);

            if (index == -1)
                return -1;

            if (double.IsNaN(Responses[index].MON))
                return double.NaN;

            return Responses[index].MON;
        }

        public static double getComponentRVP(string compname, List<OU> Responses)
        {
            var index = foundComponentNameIndex(compname, Responses);

            if (index == -1)
                return -1;

            if (double.IsNaN(Responses[index].RVP))
                return double.NaN;

            return Responses[index].RVP;
        }

        public static double getComponentVP443(string compname, List<OU> Responses)
        {
            var index = foundComponentNameIndex(compname, Responses);

            if (index == -1)
                return -1;

            if (double.IsNaN(Responses[index].VP443))
                return double.NaN;

            return Responses[index].VP443;
        }

        public static int getComponentOrder(string compname, string row, List<OU> Responses)
        {
            var order = -1;

            return order;
        }

        public static int getComponentDBE(string compname, List<OU> Responses)
        {
            var index = foundComponentNameIndex(compname, Responses);

            if (index == -1)
                return -1;

            if (double.IsNaN((double)Responses[index].DBE))
                return -1;

            return Responses[index].DBE;
        }

        public static double getComponentPMI(string compname, List<OU> Responses)
        {
            var index = foundComponentNameIndex(compname, Responses);

            if (index == -1)
                return -1;

            if (double.IsNaN(Responses[index].PMI))
                return double.NaN;

            return Responses[index].PMI;
        }

        /// <summary>
        /// loadFailed starts true, so each early return reports failure, and only the path that
        /// reads at least two lines clears it. A missing file, a read exception and a too-short
        /// file each get their own ER.GetSTR text, and the caller decides whether to show it.
        /// </summary>
        private static List<string> loadStandardLines(string filepath, out string errormsg, out bool loadFailed)
        {

            loadFailed = true;
            errormsg = string.Empty;

            // File.Exists returns false for a null or empty path and for a path it can't access,
            // so those cases get the missing-file text instead of an exception.
            if (File.Exists(filepath) == false)
            {
                errormsg = ER.GetSTR(3220);

                return null;
            }

            var sampReader = new List<string>();

            try
            {
                // Lines are decoded with the platform's Encoding.Default. Any exception while
                // reading, such as a locked file, is caught and becomes the read-error text
                // instead of propagating.
                sampReader = File.ReadAllLines(filepath, System.Text.Encoding.Default).ToList<string>();
            }
            catch (Exception)
            {
                errormsg = ER.GetSTR(3260);

                return null;
            }

            if (sampReader == null)
            {
                errormsg = ER.GetSTR(3206);

                return null;
            }

            // With fewer than two lines there is no data row after the header, so the file counts
            // as a failure.
            if (sampReader.Count <= 1)
            {
                errormsg = ER.GetSTR(3206);

                return null;
            }

            loadFailed = false;

            return sampReader;
        }

        /// <summary>
        /// Returns the file's first line exactly as read, without splitting or stripping. If the
        /// file can't be loaded, it shows the error message and returns null.
        /// </summary>
        public static string getLibraryPINAFilePath(string filepath, ref bool loadFailed)
        {
            var errormsg = string.Empty;

            var lines = loadStandardLines(filepath, out errormsg, out loadFailed);

            if (loadFailed == true)
            {
                showLoadComponentErrorMessage(errormsg);

                return null;
            }

            return lines[0];
        }

        /// <summary>
        /// An unknown name gives string.Empty, and a found row gives its CAS text untrimmed.
        /// </summary>
        public static string getComponentCASNumber(string compname, List<OU> Responses)
        {
            var index = foundComponentNameIndex(compname, Responses);

            if (index == -1)
                return string.Empty;

            return Responses[index].CASNumber;
        }

        /// <summary>
        /// An unknown name gives string.Empty, and otherwise the raw group text of the first
        /// exact-name match is returned.
        /// </summary>
        public static string getComponentGroup(string compname, List<OU> Responses)
        {
            var index = foundComponentNameIndex(compname, Responses);

            if (index == -1)
                return string.Empty;

            return Responses[index].Group;
        }
    }
}
