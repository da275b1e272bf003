using System;
using System.Globalization;
using EK.Profiles;

namespace A {
    /// <summary>
    /// Class for static access to report options.
    /// </summary>
    public sealed partial class NK {
        /// <summary>
        /// Report options section name.
        /// </summary>
        static string V = "Report";
        /// <summary>
        /// True: print every page of detail report.  False: no detail report pages.
        /// </summary>
        public static bool Z {
            // The value from ID.LZ() is fetched again on every get and set and nothing is cached,
            // so each read sees whatever OK.E last wrote under the same first argument. The same
            // holds for every property in this class.
            get {
                string ZZ = ID.LZ();
                // Each key is the enum member's name through ToString(), here "RptDetailPages".
                // Renaming an enum member changes the key, and values already stored under the old
                // name are no longer found.
                string EZ = OK.T(ZZ, V, UK.RptDetailPages.ToString());
                // An empty string means the key is missing, and this option then defaults to true.
                // Any other text goes to Boolean.Parse, which accepts "True" or "False" in any
                // letter case and surrounding whitespace. Other text makes Boolean.Parse throw
                // FormatException out of this getter.
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            // Only the literals "True" and "False" are ever written, so anything this setter
            // stores always parses back in the getter.
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailPages.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailPages.ToString(), "False");
                }
            }//end of DetailPages set
        }//end of DetailPages
        /// <summary>
        /// True: print carbon group Mass % details on detail page (goes hand-in-hand with showing BPs on page.  False: no group details.
        /// </summary>
        public static bool E {
            // Same pattern as above: a missing key defaults to true, and unparseable text throws.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptDetailGrpMass.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailGrpMass.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailGrpMass.ToString(), "False");
                }
            }//end of DetailGrpMass set
        }//end of DetailGrpMass
        /// <summary>
        /// True: print carbon group Volume % details on detail page (goes hand-in-hand with showing BPs on page.  False: no group details.
        /// </summary>
        public static bool T {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptDetailGrpVol.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailGrpVol.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailGrpVol.ToString(), "False");
                }
            }//end of DetailGrpVol set
        }//end of DetailGrpVol
        /// <summary>
        /// True: print carbon group Mole % details on detail page (goes hand-in-hand with showing BPs on page.  False: no group details.
        /// </summary>
        public static bool L {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptDetailGrpMol.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailGrpMol.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailGrpMol.ToString(), "False");
                }
            }//end of DetailGrpMol set
        }//end of DetailGrpMol
        /// <summary>
        /// True: print individual component details on detail page (goes hand-in-hand with showing BPs on page).  False: no component details.
        /// </summary>
        public static bool B {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptDetailComponents.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailComponents.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailComponents.ToString(), "False");
                }
            }//end of DetailComponents set
        }//end of DetailComponents
        /// <summary>
        /// True: print individual common oxygenates from page 1 on detail page (goes hand-in-hand with showing BPs on page), False: do not print oxygenates details.
        /// </summary>
        public static bool I {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptDetailOxies.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailOxies.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailOxies.ToString(), "False");
                }
            }//end of DetailOxies set
        }//end of DetailOxies
        /// <summary>
        /// True: print dienes details on detail page (goes hand-in-hand with showing BPs on page), False: do not print dienes details.
        /// </summary>
        public static bool R {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptDetailDienes.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailDienes.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailDienes.ToString(), "False");
                }
            }//end of DetailDienes set
        }//end of DetailDienes
        /// <summary>
        /// True: print WT and Density Predicted Results on detail page (goes hand-in-hand with showing BPs on page), False: do not print WT and Density results.
        /// </summary>
        public static bool D {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptDetailWtDensity.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailWtDensity.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailWtDensity.ToString(), "False");
                }
            }//end of DetailWtDensity set
        }//end of DetailWtDensity
        /// <summary>
        /// True: print Estimated Octane Predicted Results (ON, RON, MON) on detail page (goes hand-in-hand with showing BPs on page), False: do not print Estimated Octane results.
        /// </summary>
        public static bool K {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptDetailEstimatedOctane.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailEstimatedOctane.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailEstimatedOctane.ToString(), "False");
                }
            }//end of DetailEstimatedOctane set
        }//end of DetailEstimatedOctane
        /// <summary>
        /// True: print RGB Dragon Octane Predicted Results (ON, RON, MON) on detail page (goes hand-in-hand with showing BPs on page), False: do not print Estimated Octane RGB results.
        /// </summary>
        public static bool Y {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptDetailDragonOctane.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailDragonOctane.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailDragonOctane.ToString(), "False");
                }
            }//end of DetailDragonOctane set
        }//end of DetailDragonOctane
        /// <summary>
        /// True: this detail page must not follow the main hydrocarbon format, False: format is normal.
        /// </summary>
        public static bool F {
            // A missing key defaults to true, so the non-standard detail format is on unless it is
            // explicitly stored as "False".
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptDetailD7900.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailD7900.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailD7900.ToString(), "False");
                }
            }//end of DetailD7900 set
        }//end of DetailD7900
        /// <summary>
        /// True: print oxygenates excluded from BP distribution on last detail page, False: do NOT Print oxygenates excluded from BP Dist.
        /// </summary>
        public static bool H {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptDetailVHAExcludedComponents.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailVHAExcludedComponents.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailVHAExcludedComponents.ToString(), "False");
                }
            }//end of DetailVHAExcludedComponents set
        }//end of DetailVHAExcludedComponents
        /// <summary>
        /// True: print the analyze details (with components) on detail page (goes hand-in-hand with showing BPs on page), False: do not print the component details.
        /// </summary>
        public static bool U {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptDetailVHAAnalyzeDetails.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailVHAAnalyzeDetails.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDetailVHAAnalyzeDetails.ToString(), "False");
                }
            }//end of DetailVHAAnalyzeDetails set
        }//end of DetailVHAAnalyzeDetails
        /// <summary>
        /// True: print summary page of report -- titles only, False: do not print summary page.
        /// </summary>
        public static bool N {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummaryPage.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryPage.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryPage.ToString(), "False");
                }
            }//end of SummaryPage set
        }//end of SummaryPage
        /// <summary>
        /// True: print carbon group totals on summary page.  False: no group totals.
        /// </summary>
        public static bool C {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummaryGroupTotals.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryGroupTotals.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryGroupTotals.ToString(), "False");
                }
            }//end of SummaryGroupTotals set
        }//end of SummaryGroupTotals
        /// <summary>
        /// True: print possible total oxygenate values on summary page.  False: no oxygenate total printed.
        /// </summary>
        public static bool Q {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummaryOxygen.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryOxygen.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryOxygen.ToString(), "False");
                }
            }//end of SummaryOxygen set
        }//end of SummaryOxygen
        /// <summary>
        /// True: print possible total temperature at 10% collected from MSA, False: no 10% temperature printed on page.
        /// </summary>
        public static bool O {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummaryMSA.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryMSA.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryMSA.ToString(), "False");
                }
            }//end of SummaryMSA set
        }//end of SummaryMSA
        /// <summary>
        /// True: print calculated %Carbon value on summary page.  False: no %Carbon results printed.
        /// </summary>
        public static bool X {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummaryPercentCarbon.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryPercentCarbon.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryPercentCarbon.ToString(), "False");
                }
            }//end of SummaryPercentCarbon set
        }//end of SummaryPercentCarbon
        /// <summary>
        /// True: print calculated %Hydrogen value on summary page.  False: no %Hydrogen results printed.
        /// </summary>
        public static bool W {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummaryPercentHydrogen.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryPercentHydrogen.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryPercentHydrogen.ToString(), "False");
                }
            }//end of SummaryPercentHydrogen set
        }//end of SummaryPercentHydrogen
        /// <summary>
        /// True: print calculated %Oxygen value on summary page.  False: no %Oxygen results printed.
        /// </summary>
        public static bool G {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummaryPercentOxygen.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryPercentOxygen.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryPercentOxygen.ToString(), "False");
                }
            }//end of SummaryPercentOxygen set
        }//end of SummaryPercentOxygen
        /// <summary>
        /// True: print possible calculated RVP value on summary page, False: no RVP results printed.
        /// </summary>
        public static bool J {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummaryRVP.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryRVP.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryRVP.ToString(), "False");
                }
            }//end of SummaryRVP set
        }//end of SummaryRVP
        /// <summary>
        /// True: print calculated TotalAMW value on summary page, False: no TotalAMW results printed.
        /// </summary>
        public static bool A {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummaryTotalAMW.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryTotalAMW.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryTotalAMW.ToString(), "False");
                }
            }//end of SummaryTotalAMW set
        }//end of SummaryTotalAMW
        /// <summary>
        /// True: print calculated Total Relative Density value on summary page, False: no Total Relative Density results printed.
        /// </summary>
        public static bool S {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummaryTotalRD.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryTotalRD.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryTotalRD.ToString(), "False");
                }
            }//end of SummaryTotalRD set
        }//end of SummaryTotalRD
        /// <summary>
        /// True: print Bromine Number (BN) results on summary page, False: do not print Bromine Number results.
        /// </summary>
        public static bool P {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummaryBromineNumber.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryBromineNumber.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryBromineNumber.ToString(), "False");
                }
            }//end of SummaryBromineNumber set
        }//end of SummaryBromineNumber
        /// <summary>
        /// True: print Bromine Index (BI) results on summary page, False: do not print BromineIndex results.
        /// </summary>
        public static bool M {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummaryBromineIndex.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryBromineIndex.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryBromineIndex.ToString(), "False");
                }
            }//end of SummaryBromineIndex set
        }//end of SummaryBromineIndex
        /// <summary>
        /// True: print Diene results on summary page, False: do not print Diene results.
        /// </summary>
        public static bool VZ {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummaryDieneValue.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryDieneValue.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryDieneValue.ToString(), "False");
                }
            }//end of SummaryDieneValue set
        }//end of SummaryDieneValue
        /// <summary>
        /// True: print Octane results on summary page, False: do not print Estimated Octane results.
        /// </summary>
        public static bool ZZ {
            get {
                // This local ZZ hides the property ZZ inside its own getter and setter. Every use
                // of ZZ in this block means the local string, never the property.
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummaryEstimatedOctane.ToString());
                // A missing key defaults to true.
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryEstimatedOctane.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryEstimatedOctane.ToString(), "False");
                }
            }//end of SummaryEstimatedOctane set
        }//end of SummaryEstimatedOctane
        /// <summary>
        /// True: print Dragon Octane results on summary page, False: do not print Dragon Octane results.
        /// </summary>
        public static bool EZ {
            get {
                // This local EZ hides the property EZ within this block, so the comparison and the
                // Parse call use the string just read.
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummaryDragonOctane.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryDragonOctane.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryDragonOctane.ToString(), "False");
                }
            }//end of SummaryDragonOctane set
        }//end of SummaryDragonOctane
        /// <summary>
        /// True: print predictive MI on summary page, False: do not print estimated MI on page.
        /// </summary>
        public static bool TZ {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummaryPMI.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryPMI.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryPMI.ToString(), "False");
                }
            }//end of SummaryPMI set
        }//end of SummaryPMI
        /// <summary>
        /// True: print predictive MAV on summary page, False: do not print estimated MAV on page.
        /// </summary>
        public static bool LZ {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummaryMAV.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryMAV.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryMAV.ToString(), "False");
                }
            }//end of SummaryMAV set
        }//end of SummaryMAV
        /// <summary>
        /// True: print formula appraisal results on summary page, False: do not print formula results on page.
        /// </summary>
        public static bool BZ {
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummaryFormulaResults.ToString());
                // Unlike most options here, a missing key defaults to false, so formula results
                // are not printed until this option is turned on.
                return (EZ == "" ? false : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryFormulaResults.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryFormulaResults.ToString(), "False");
                }
            }//end of SummaryFormulaResults set
        }//end of SummaryFormulaResults
        /// <summary>
        /// True: print BP distribution data on the last page, False: do not print BP Dist.
        /// </summary>
        public static bool IZ {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.IncludeBPDist.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.IncludeBPDist.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.IncludeBPDist.ToString(), "False");
                }
            }//end of IncludeBPDist set
        }//end of IncludeBPDist
        /// <summary>
        /// True: print the main chart (even if the chart was not displayed on screen), False: do not print.
        /// </summary>
        public static bool RZ {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptPrintChart.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptPrintChart.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptPrintChart.ToString(), "False");
                }
            }//end of PrintChart set
        }//end of PrintChart
        /// <summary>
        /// True: chart peak labels will be black; False: chart peak labels will be green.
        /// </summary>
        public static bool DZ {
            // A missing key defaults to true, which gives black peak labels.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptPrintChartPeakLabelsInBlack.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptPrintChartPeakLabelsInBlack.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptPrintChartPeakLabelsInBlack.ToString(), "False");
                }
            }//end of PrintChartPeakLabelsInBlack set
        }//end of PrintChartPeakLabelsInBlack
        /// <summary>
        /// True: Y axis will be scaled for print page, False: Y axis will be scaled for display screen.
        /// </summary>
        public static bool KZ {
            // A missing key defaults to true, which scales the Y axis for the print page.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptScaleYforPage.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptScaleYforPage.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptScaleYforPage.ToString(), "False");
                }
            }//end of ScaleYforPage set
        }//end of ScaleYforPage
        /// <summary>
        /// True: create output file as .CSV file extension, False: do not create .CSV file.
        /// </summary>
        public static bool YZ {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptCreateOutputCSV.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptCreateOutputCSV.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptCreateOutputCSV.ToString(), "False");
                }
            }//end of CreateOutputCSV set
        }//end of CreateOutputCSV
        /// <summary>
        /// True: create output file as .TAB (tabbed) file extension, False: do not create .TAB (tabbed) file.
        /// </summary>
        public static bool FZ {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptCreateOutputTAB.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptCreateOutputTAB.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptCreateOutputTAB.ToString(), "False");
                }
            }//end of CreateOutputTAB set
        }//end of CreateOutputTAB
        /// <summary>
        /// True: exclude date from output file name; False: include date on output file name.
        /// </summary>
        public static bool HZ {
            // A missing key defaults to true, so the date is left out of the output file name.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptExcludeDateFromCSVFileName.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptExcludeDateFromCSVFileName.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptExcludeDateFromCSVFileName.ToString(), "False");
                }
            }//end of ExcludeDateFromCSVFileName set
        }//end of ExcludeDateFromCSVFileName
        /// <summary>
        /// True: create output file suitable for custom LIMS import, False: do not create this file.
        /// </summary>
        public static bool UZ {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptCreateLIMSOutputFile.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptCreateLIMSOutputFile.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptCreateLIMSOutputFile.ToString(), "False");
                }
            }//end of CreateLIMSOutputFile set
        }//end of CreateLIMSOutputFile
        /// <summary>
        /// True: create output file as .CSV file extension, False: do not create .CSV file.
        /// </summary>
        public static bool NZ {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptLIMSDownloadFileIsCSV.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptLIMSDownloadFileIsCSV.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptLIMSDownloadFileIsCSV.ToString(), "False");
                }
            }//end of LIMSDownloadFileIsCSV set
        }//end of LIMSDownloadFileIsCSV
        /// <summary>
        /// True: create output file in chemstation.txt format suitable for value pair import, False: do not create this file.
        /// </summary>
        public static bool CZ {
            // Same pattern: a missing key defaults to true.
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptCreateValuePairOutputFile.ToString());
                return (EZ == "" ? true : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptCreateValuePairOutputFile.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptCreateValuePairOutputFile.ToString(), "False");
                }
            }//end of CreateValuePairOutputFile set
        }//end of CreateValuePairOutputFile
        /// <summary>
        /// True: create value pair file names as: PerFolders/DragonFileRootName.txt, False:  create value pair file names as: RootFolder/DragonFileRootName_PerReportOption.txt.
        /// </summary>
        public static bool QZ {
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptValuePairFileNamesIsPerFoldersAndFilesSetting.ToString());
                // A missing key defaults to false, which selects the
                // RootFolder/DragonFileRootName_PerReportOption.txt naming.
                return (EZ == "" ? false : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptValuePairFileNamesIsPerFoldersAndFilesSetting.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptValuePairFileNamesIsPerFoldersAndFilesSetting.ToString(), "False");
                }
            }//end of ValuePairFileNamesIsPerFoldersAndFilesSetting set
        }//end of ValuePairFileNamesIsPerFoldersAndFilesSetting
        /// <summary>
        /// True: summarize detected C4 - C6+ components for PONA as: P & I C4-C9+; False: summarize detected C4 - C6+ components for PONA as: P & I C4-C7, C8, C9+.
        /// </summary>
        public static bool OZ {
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummarizePlusPeaks.ToString());
                // A missing key defaults to false, which gives the C4-C7, C8, C9+ split.
                return (EZ == "" ? false : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummarizePlusPeaks.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummarizePlusPeaks.ToString(), "False");
                }
            }//end of SummarizePlusPeaks set
        }//end of SummarizePlusPeaks
        /// <summary>
        /// True: summarize detected C9+ components for PONA as: C9+; False: summarize detected C9+ components as individuals.  This option is irrelevant if CompoundGroup is anything other than hydrocarbons.
        /// </summary>
        public static bool XZ {
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummarizeC9PlusPeaks.ToString());
                // A missing key defaults to false, so C9+ components are listed individually.
                return (EZ == "" ? false : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummarizeC9PlusPeaks.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummarizeC9PlusPeaks.ToString(), "False");
                }
            }//end of SummarizeC9PlusPeaks set
        }//end of SummarizeC9PlusPeaks
        /// <summary>
        /// True: include unknowns, False: do not calculate unknowns.
        /// </summary>
        public static bool WZ {
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptIncludeUnknowns.ToString());
                // A missing key defaults to false, so unknowns are left out.
                return (EZ == "" ? false : (Boolean.Parse(EZ)));
            }
            set {
                if (value == true) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptIncludeUnknowns.ToString(), "True");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptIncludeUnknowns.ToString(), "False");
                }
            }//end of IncludeUnknowns set
        }//end of IncludeUnknowns
        /// <summary>
        /// The BP distribution increment (degrees) for summary page printouts (1-5).
        /// </summary>
        public static int GZ {
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptSummaryBPDistributionIncrement.ToString());
                // A missing key reads as 5. Stored text that is present but not an integer reads
                // as 0, which lies outside the 1-5 range the setter keeps.
                if (EZ == "") { return 5; }	//the default
                int parsed;
                // Parsing uses the invariant culture, so the stored digits are read the same way
                // on any machine locale.
                if (Int32.TryParse(EZ, NumberStyles.Integer, CultureInfo.InvariantCulture, out parsed)) { return parsed; }
                return 0;
            }
            set {
                // The setter clamps the value. Anything above the upper bound is stored as "5",
                // and anything below the lower bound is stored as "1". Values in between are
                // stored unchanged. For example, 7 is stored as "5" and 3 is stored as "3".
                if (value > GC.T(125752)) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryBPDistributionIncrement.ToString(), "5");
                }
                else if (value < GC.T(125760)) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryBPDistributionIncrement.ToString(), "1");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptSummaryBPDistributionIncrement.ToString(), value.ToString());
                }
            }//end of SummaryBPDistributionIncrement set
        }//end of SummaryBPDistributionIncrement
        /// <summary>
        /// Output precision for summary page printouts (0 - 3).
        /// </summary>
        public static double JZ {
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptPrecision.ToString());
                // A missing key reads as precision 1.
                if (EZ == "") { return 1; }	//the default
                double parsed;
                if (Double.TryParse(EZ, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed)) { return parsed; }
                // Text that is present but does not parse as a double falls back to GC.I(125788)
                // rather than to the missing-key default of 1.
                return GC.I(125788);
            }
            set {
                // NaN cannot be clamped, because every comparison with NaN is false. Writing an
                // empty string instead makes the next get return the default of 1.
                if (Double.IsNaN(value)) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptPrecision.ToString(), "");	//effectively a delete
                    return;
                }
                // Values above the upper bound are stored as "3", and values below the lower bound
                // are stored as "0". Values in between are stored through value.ToString().
                if (value > GC.I(125800)) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptPrecision.ToString(), "3");
                }
                else if (value < GC.I(125812)) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptPrecision.ToString(), "0");
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptPrecision.ToString(), value.ToString());
                }
            }//end of Precision set
        }//end of Precision
        /// <summary>
        /// Minutes per chart page (2-29).
        /// </summary>
        public static int AZ {
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptMinutesPerChartPage.ToString());
                // A missing key reads as 3 minutes per page. Unparseable text reads as
                // GC.T(125840) instead.
                if (EZ == "") { return 3; }	//the default
                int parsed;
                if (Int32.TryParse(EZ, NumberStyles.Integer, CultureInfo.InvariantCulture, out parsed)) { return parsed; }
                return GC.T(125840);
            }
            set {
                // Out-of-range values are replaced by the fixed texts from WC.E. Only in-range
                // values are stored as given.
                if (value > GC.T(125852)) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptMinutesPerChartPage.ToString(), WC.E(156669));
                }
                else if (value < GC.T(125860)) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptMinutesPerChartPage.ToString(), WC.E(156672));
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptMinutesPerChartPage.ToString(), value.ToString());
                }
            }//end of MinutesPerChartPage set
        }//end of MinutesPerChartPage
        /// <summary>
        /// the integer number of print copies of the report to be made.
        /// </summary>
        public static int SZ {
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptPrintCopies.ToString());
                // A missing key reads as 0 copies.
                if (EZ == "") { return 0; }	//the default
                int parsed;
                if (Int32.TryParse(EZ, NumberStyles.Integer, CultureInfo.InvariantCulture, out parsed)) { return parsed; }
                return GC.T(125884);
            }
            set {
                // Only a lower bound is applied here. Anything below it is replaced by the text
                // from WC.E(158073), and any larger count is stored as given.
                if (value < GC.T(125896)) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptPrintCopies.ToString(), WC.E(158073));
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptPrintCopies.ToString(), value.ToString());
                }
            }//end of PrintCopies set
        }//end of PrintCopies
        /// <summary>
        /// The BP distribution increment (degrees) for output file printouts (1-10).
        /// </summary>
        public static int PZ {
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptOutputBPDistributionIncrement.ToString());
                // A missing key reads as 5. Unparseable text reads as GC.T(125920).
                if (EZ == "") { return 5; }	//the default
                int parsed;
                if (Int32.TryParse(EZ, NumberStyles.Integer, CultureInfo.InvariantCulture, out parsed)) { return parsed; }
                return GC.T(125920);
            }
            set {
                // Values are clamped at both ends. Values outside the bounds are replaced by the
                // texts from WC.E, and values inside are stored as given.
                if (value > GC.T(125932)) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptOutputBPDistributionIncrement.ToString(), WC.E(140314));
                }
                else if (value < GC.T(125940)) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptOutputBPDistributionIncrement.ToString(), WC.E(65176));
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptOutputBPDistributionIncrement.ToString(), value.ToString());
                }
            }//end of BPDistributionIncrement set
        }//end of BPDistributionIncrement
        /// <summary>
        /// The default printer option.
        /// </summary>
        public static int MZ {
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptDefaultPrinter.ToString());
                // Both the missing-key default and the unparseable fallback come from GC.T, and
                // they are two separate lookups.
                if (EZ == "") { return GC.T(125956); }	//the default
                int parsed;
                if (Int32.TryParse(EZ, NumberStyles.Integer, CultureInfo.InvariantCulture, out parsed)) { return parsed; }
                return GC.T(125964);
            }
            set {
                // Values are clamped at both ends. Values outside the bounds are replaced by the
                // texts from WC.E.
                if (value > GC.T(125976)) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDefaultPrinter.ToString(), WC.E(158068));
                }
                else if (value < GC.T(125984)) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDefaultPrinter.ToString(), WC.E(65176));
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptDefaultPrinter.ToString(), value.ToString());
                }
            }//end of DefaultPrinter set
        }//end of DefaultPrinter
        /// <summary>
        /// The output file extension option.
        /// </summary>
        public static double VE {
            get {
                string ZZ = ID.LZ();
                string EZ = OK.T(ZZ, V, UK.RptOutputFileExtension.ToString());
                // Both the missing-key default and the unparseable fallback come from GC.I.
                if (EZ == "") { return GC.I(126000); }	//the default
                double parsed;
                if (Double.TryParse(EZ, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed)) { return parsed; }
                return GC.I(126012);
            }
            set {
                // NaN would pass both range checks, because every comparison with NaN is false. It
                // is therefore stored as the same text used for values above the upper bound.
                if (Double.IsNaN(value)) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptOutputFileExtension.ToString(), WC.E(158068));
                    return;
                }
                // Values outside the bounds are replaced by the texts from WC.E, and values inside
                // are stored through value.ToString().
                if (value > GC.I(126024)) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptOutputFileExtension.ToString(), WC.E(158068));
                }
                else if (value < GC.I(126036)) {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptOutputFileExtension.ToString(), WC.E(65176));
                }
                else {
                    string ZZ = ID.LZ();
                    OK.E(ZZ, V, UK.RptOutputFileExtension.ToString(), value.ToString());
                }
            }//end of OutputFileExtension set
        }//end of OutputFileExtension
        /// <summary>
        /// The directory for the LIMS custom import file output file.If blank, will default to the data file directory.
        /// </summary>
        public static string ZE {
            get {
                string ZZ = ID.LZ();
                // The stored text is returned as is. A missing key gives an empty string, which
                // the summary above treats as meaning the data file directory.
                string EZ = OK.T(ZZ, V, UK.RptLIMSOutputFileDirectory.ToString());
                return (EZ);
            }
            set {
                string ZZ = ID.LZ();
                // The value is written without any check or trimming.
                OK.E(ZZ, V, UK.RptLIMSOutputFileDirectory.ToString(), value);
            }//end of LIMSOutputFileDirectory set
        }//end of LIMSOutputFileDirectory
        /// <summary>
        /// The directory for the value pair import file output file.If blank, will default to the data file directory.
        /// </summary>
        public static string EE {
            get {
                string ZZ = ID.LZ();
                // The stored text is returned as is. A missing key gives an empty string, which
                // the summary above treats as meaning the data file directory.
                string EZ = OK.T(ZZ, V, UK.RptValuePairOutputFileDirectory.ToString());
                return (EZ);
            }
            set {
                string ZZ = ID.LZ();
                OK.E(ZZ, V, UK.RptValuePairOutputFileDirectory.ToString(), value);
            }//end of ValuePairOutputFileDirectory set
        }//end of ValuePairOutputFileDirectory
        /// <summary>
        /// The file root text of value pair import file output file.  Data file name will be appended, eg, 0000043.d appended with DragonFire_ is DragonFire_0000043.d
        /// </summary>
        public static string TE {
            get {
                string ZZ = ID.LZ();
                // The root text is returned unchanged, and the data file name is appended to it
                // elsewhere. For example, DragonFire_ plus 0000043.d gives DragonFire_0000043.d.
                string EZ = OK.T(ZZ, V, UK.RptValuePairFileName.ToString());
                return (EZ);
            }
            set {
                string ZZ = ID.LZ();
                OK.E(ZZ, V, UK.RptValuePairFileName.ToString(), value);
            }//end of ValuePairFileName set
        }//end of ValuePairFileName
        /// <summary>
        /// The file extension of value pair import file output file.
        /// </summary>
        public static string LE {
            get {
                string ZZ = ID.LZ();
                // The extension is returned exactly as stored. No dot is added or removed here.
                string EZ = OK.T(ZZ, V, UK.RptValuePairFileExtension.ToString());
                return (EZ);
            }
            set {
                string ZZ = ID.LZ();
                OK.E(ZZ, V, UK.RptValuePairFileExtension.ToString(), value);
            }//end of ValuePairFileExtension set
        }//end of ValuePairFileExtension
        /// <summary>
        /// The legacy file format followed by the file output file, eg, "12345-RVP\RVP.txt"
        /// </summary>
        public static string BE {
            get {
                string ZZ = ID.LZ();
                // The stored text is returned as is, for example "12345-RVP\RVP.txt".
                string EZ = OK.T(ZZ, V, UK.RptLegacyOutputFileFormat.ToString());
                return (EZ);
            }
            set {
                string ZZ = ID.LZ();
                OK.E(ZZ, V, UK.RptLegacyOutputFileFormat.ToString(), value);
            }//end of LegacyOutputFileFormat set
        }//end of LegacyOutputFileFormat
        /// <summary>
        /// The report title in the header.
        /// </summary>
        public static string IE {
            get {
                string ZZ = ID.LZ();
                // The stored text is returned as is, and a missing key gives an empty string.
                string EZ = OK.T(ZZ, V, UK.RptTitleDHA.ToString());
                return (EZ);
            }
            set {
                string ZZ = ID.LZ();
                OK.E(ZZ, V, UK.RptTitleDHA.ToString(), value);
            }//end of TitleDHA set
        }//end of TitleDHA
        /// <summary>
        /// The minimum Y value displayed for chart axis
        /// </summary>
        public static string DE {
            get {
                string ZZ = ID.LZ();
                // The minimum is kept as text and is not parsed here, so any number format checks
                // happen in the caller.
                string EZ = OK.T(ZZ, V, UK.RptStaticYMin.ToString());
                return (EZ);
            }
            set {
                string ZZ = ID.LZ();
                OK.E(ZZ, V, UK.RptStaticYMin.ToString(), value);
            }//end of StaticYMin set
        }//end of StaticYMin
        /// <summary>
        /// Member names serve as the stored keys through ToString(), so renaming a member orphans
        /// existing values. Reordering members does not affect stored values, because the numeric
        /// values are never used as keys.
        /// </summary>
        enum UK {
            RptDetailPages,
            RptDetailGrpMass,
            RptDetailGrpVol,
            RptDetailGrpMol,
            RptDetailComponents,
            RptDetailOxies,
            RptDetailDienes,
            RptDetailWtDensity,
            RptDetailEstimatedOctane,
            RptDetailDragonOctane,
            RptDetailD7900,
            RptDetailVHAExcludedComponents,
            RptDetailVHAAnalyzeDetails,
            RptSummaryPage,
            RptSummaryGroupTotals,
            RptSummaryOxygen,
            RptSummaryMSA,
            RptSummaryPercentCarbon,
            RptSummaryPercentHydrogen,
            RptSummaryPercentOxygen,
            RptSummaryRVP,
            RptSummaryTotalAMW,
            RptSummaryTotalRD,
            RptSummaryBromineNumber,
            RptSummaryBromineIndex,
            RptSummaryDieneValue,
            RptSummaryEstimatedOctane,
            RptSummaryDragonOctane,
            RptSummaryPMI,
            RptSummaryMAV,
            RptSummaryFormulaResults,
            IncludeBPDist,
            RptPrintChart,
            RptPrintChartPeakLabelsInBlack,
            RptScaleYforPage,
            RptCreateOutputCSV,
            RptCreateOutputTAB,
            RptExcludeDateFromCSVFileName,
            RptCreateLIMSOutputFile,
            RptLIMSDownloadFileIsCSV,
            RptCreateValuePairOutputFile,
            RptValuePairFileNamesIsPerFoldersAndFilesSetting,
            RptSummarizePlusPeaks,
            RptSummarizeC9PlusPeaks,
            RptIncludeUnknowns,
            RptSummaryBPDistributionIncrement,
            RptPrecision,
            RptMinutesPerChartPage,
            RptPrintCopies,
            RptOutputBPDistributionIncrement,
            RptDefaultPrinter,
            RptOutputFileExtension,
            RptLIMSOutputFileDirectory,
            RptValuePairOutputFileDirectory,
            RptValuePairFileName,
            RptValuePairFileExtension,
            RptLegacyOutputFileFormat,
            RptTitleDHA,
            RptStaticYMin,
            RptStaticYMax,
            RptStaticY
        }
    }//end of class
}//end of namespace
