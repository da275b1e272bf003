/*
 * Writes semicolon-delimited diagnostic text files into the application's debug directory, and
 * reads on/off switches from the application INI file. Each writer follows the same path: it makes
 * sure the debug directory exists, joins it with the given file name and builds the whole text in
 * a StringBuilder. It then writes everything in one File.WriteAllText call that replaces any
 * existing file. Rows come from a passed list of BasicComponentResult, from the static S or NU
 * sources, or from one of three DHAObject sources chosen by a VD.TI value. A failed write is
 * printed to the console and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;

using MELNETEC;

namespace A
{
    public static partial class LD
    {
        /// <summary>
        /// Writes one row per peak in the F list of a new NU instance, after four summary lines
        /// (source, method, sequence and total area) and a column header. The file name S is
        /// appended to the debug directory with a backslash, so with DebugDirectory "D" and S
        /// "x.txt" the path is "D\x.txt". S is not checked, so whatever it holds goes straight into
        /// the path.
        /// </summary>
        public static void V(String S)
        {
            String UU = ApplicationPaths.DebugDirectory;
            // The directory is created before the data checks below, so it can exist even when no
            // file is then written.
            if(Directory.Exists(UU) == false)
            {
                DirectoryInfo ND = Directory.CreateDirectory(UU);
            }

            String P = UU + @"\" + S;
            NU Formula = new NU();
            // A null or empty F list ends the method with no file, so an existing file of the same
            // name is left unchanged.
            if (Formula.F == null) return;
            if (Formula.F.Count <= 0) return;

            String delim = @";";

            StringBuilder sb = new StringBuilder();
            // Summary lines are key;value pairs using the same delimiter as the table, so the
            // whole file splits the same way.
            sb.AppendLine("Source" + delim + UE.CD());
            StringBuilder sbInfo1 = sb.AppendLine("Method" + delim + CD.GU());
            StringBuilder sbInfo2 = sb.AppendLine("Sequence" + delim + CD.XU());
            sb.AppendLine("Total Area" + delim + TC.Y().ToString());

            // The header has 14 columns, matching the 14 values joined per peak below, so adding a
            // column means changing both places in the same order.
            StringBuilder sbHeader = sb.AppendLine("Component" + delim + 
                                                   "Group" + delim +
                                                   "RetTime" + delim +
                                                   "RI" + delim+
                                                   "Peak Area" + delim +
                                                   "RF" + delim +
                                                   "MWT" + delim +
                                                   "RD"  + delim + 
                                                   "NN Mass%" + delim +
                                                   "Mass%" + delim +
                                                   "NN Vol%" + delim +
                                                   "Vol%" + delim +
                                                   "NN Mol%" + delim +
                                                   "Mol%");
            
            foreach(Peak NY in Formula.F)
            {
                String Name = NY.Name;
                String Group = NY.Group;
                // Retention time and RI use three fixed decimals, so 12.3456 becomes "12.346". The
                // other numbers below use the default ToString, which follows the current culture
                // and keeps full precision.
                String RetTime = NY.RetentionTime.ToString("0.000");
                String RI = NY.RI.ToString("0.000");
                String Area = NY.Area.ToString();
                // Each peak must carry a non-null component, whose response factor, molecular
                // weight and relative density fill three columns.
                String RF = NY.component.ResponseFactor.ToString();
                String MW = NY.component.MolecularWeight.ToString();
                String RD = NY.component.RelativeDensity.ToString();
                String MMN = NY.MassPercentNonNormalized.ToString();
                String M = NY.MassPercentNormalized.ToString();
                String VN = NY.VolumePercentNonNormalized.ToString();
                String V = NY.VolumePercentNormalized.ToString();
                String MLN = NY.MolePercentNonNormalized.ToString();
                String ML = NY.MolePercentNormalized.ToString();
 
                String ComponentLine = Name + delim + Group + delim + RetTime + delim + RI + delim + Area + delim + RF + delim + MW + delim + RD + delim + MMN + delim + M + delim + VN + delim + V + delim + MLN + delim + ML;

                StringBuilder sbComponent = sb.AppendLine(ComponentLine);
            }

            String LogPath = P;

            try
            {
                // WriteAllText replaces any existing file. Only this write is guarded, and its
                // exception is printed to the console and swallowed.
                File.WriteAllText(LogPath, sb.ToString());

            }
            catch (Exception e)
            {

                Console.WriteLine(e);
            }
            
        }
        /// <summary>
        /// Writes a supplied list of component results, headed by the two lines from UE.CD and
        /// UE.QD, with 13 columns per row, including a boiling point and a value derived from it.
        /// Unlike V, every number here uses a fixed format, so 1234.5 in the Area column is written
        /// "1234.50".
        /// </summary>
        public static void Z(String S, List<BasicComponentResult> ComponentResults)
        {
            String UU = ApplicationPaths.DebugDirectory;
            if (Directory.Exists(UU) == false)
            {
                DirectoryInfo ND = Directory.CreateDirectory(UU);
            }

            String P = UU + @"\" + S;
            // A null or empty list writes nothing, although the directory above has already been
            // created by then.
            if (ComponentResults == null) return;
            if (ComponentResults.Count <= 0) return;

            StringBuilder sb = new StringBuilder();
            StringBuilder sbHeader = sb.AppendLine(UE.CD());
            sb.AppendLine(UE.QD());

            String delim = @";";

            StringBuilder sbHeader2 = sb.AppendLine("Component" + delim +
                                                    "Group" + delim +
                                                    "RetTime" + delim +
                                                    "RI" + delim +
                                                    "Peak Area" + delim +
                                                    "RF" + delim +
                                                    "MWT" + delim +
                                                    "BP" + delim +
                                                    "Est. PMI" + delim +
                                                    "Mass %" +  delim +
                                                    "Vol %" + delim +
                                                    "Accum Mass%" + delim +
                                                    "Accum Vol%");

            foreach(BasicComponentResult NY in ComponentResults)
            {
                String Name = NY.Name;
                String Group = NY.Group;

                String RetTime = NY.RetentionTime.ToString("0.000");
                String RI = NY.RI.ToString("0.000");
                String Area = NY.Area.ToString("0.00");
                String RF = NY.component.ResponseFactor.ToString("0.000");
                String MW = NY.component.MolecularWeight.ToString("0.000");
                // BP_C is read once and feeds both the BP column and ID.RE, whose result is
                // rounded to two decimals. The BP string is built after the PMI one but sits
                // before it in the row, matching the header order.
                double BoilPoint = NY.component.BP_C;
                String PMI = ID.RE(BoilPoint).ToString("0.00");
                String Mass = NY.MassPercent.ToString("0.000");
                String Vol = NY.VolumePercent.ToString("0.000");
                String AMP = NY.AccumulatedMassPercent.ToString("0.000");
                String AVP = NY.AccumulatedVolumePercent.ToString("0.000");
                String BP = BoilPoint.ToString("0.00");

                String ComponentLine = Name + delim + Group + delim + RetTime + delim + RI + delim + Area + delim + RF + delim + MW + delim + BP + delim + PMI + delim + Mass + delim + Vol + delim + AMP + delim + AVP;

                StringBuilder sbComponent = sb.AppendLine(ComponentLine);
            }

            String LogPath = P;

            try
            {
                File.WriteAllText(LogPath, sb.ToString());

            }
            catch (Exception e)
            {

                Console.WriteLine(e);
            }


        }
        /// <summary>
        /// Writes the peak table of one DHAObject chosen by R: X takes it from UE.LB, U from NZ.Z
        /// and Y from XZ.L. Any other R value, or a source that returns null, ends the method
        /// before the directory is touched.
        /// </summary>
        public static void E(VD.TI R, String S)
        {
            DHAObject U = null;
            
            if (R == VD.TI.X) U = UE.LB();
            if (R == VD.TI.U) U = NZ.Z();
            if (R == VD.TI.Y) U= XZ.L();

            if (U == null) { return; }

            String K = ApplicationPaths.DebugDirectory;
            
            if(Directory.Exists(K) == false)
            {
                Directory.CreateDirectory(K);
            }

            String P = K + @"\" + S;

            StringBuilder sb = new StringBuilder();

            // Header lines depend on the source: two for X, one each for U and Y. A blank line
            // then separates them from the table.
            if(R == VD.TI.X)
            {
                StringBuilder sbHeader = sb.AppendLine(UE.CD());
                sb.AppendLine(UE.QD());
            }

            if(R == VD.TI.U)
            {
                StringBuilder sbHeader = sb.AppendLine(NZ.SE());
            }

            if(R == VD.TI.Y)
            {
                StringBuilder sbHeader = sb.AppendLine(XZ.O());
            }

            StringBuilder sbHeader2 = sb.AppendLine("");

            String delim = @";";

            StringBuilder sbHeader3 = sb.AppendLine("Peak No" + delim + 
                                                    "Named" + delim +
                                                    "Component" + delim + 
                                                    "Group" + delim + 
                                                    "Retention Time" + delim +
                                                    "Retention Index" + delim + 
                                                    "Area" + delim +
                                                    "Response Factor" + delim + 
                                                    "Molecular Weight");

            // Peaks is read through Get_Count and Get_Item with 1-based indexes, so the loop runs
            // RA from 1 to PE inclusive. For PE = 3 it fetches items 1, 2 and 3, and PE = 0 leaves
            // only the header lines.
            Int32 PE = U.Peaks.Get_Count();

            for(Int32 RA = 1; RA < PE + 1; RA++)
            {
                MELNETEC.PeakItem G = U.Peaks.Get_Item(RA);

                // The peak number written is this 1-based loop index, not a value stored on the
                // peak.
                String PeakNo = RA.ToString();
                
                // Both the peak's own name and its component's name are written, under the Named
                // and Component columns. Component must be non-null for every peak.
                String Named = G.Name;
                String Component = G.Component.Name;
                String Group = G.Component.Group;
                
                String RetentionTime = G.Time.ToString("0.000");
                String RetentionIndex = G.Component.Retention_Index.ToString("0.000");
                String Area = G.Area.ToString("0.00");
                String ResponseFactor = G.Component.Response_Factor.ToString("0.000");
                String MolecularWeight = G.Component.Molecular_Weight.ToString("0.000");
                
                String PeakLine = PeakNo + delim + Named + delim + Component + delim + Group + delim + RetentionTime + delim + RetentionIndex + delim + Area + delim + ResponseFactor + delim + MolecularWeight;

                StringBuilder sbDetail = sb.AppendLine(PeakLine);
            }

            String LogPath = P;

            try
            {
                File.WriteAllText(LogPath, sb.ToString());

            }
            catch (Exception e)
            {

                Console.WriteLine(e);
            }
        }
        /// <summary>
        /// Lists the Components collection of the DHAObject chosen by R, using the same source
        /// selection, header lines and 1-based Get_Count/Get_Item loop as E, with 15 columns per
        /// row.
        /// </summary>
        public static void T(VD.TI R, String S)
        {
            DHAObject U = null;

            if (R == VD.TI.X) U = UE.LB();
            if (R == VD.TI.U) U = NZ.Z();
            if (R == VD.TI.Y) U = XZ.L();

            if (U == null) { return; }

            String K = ApplicationPaths.DebugDirectory;

            if (Directory.Exists(K) == false)
            {
                DirectoryInfo ND = Directory.CreateDirectory(K);
            }

            String P = K + @"\" + S;

            StringBuilder sb = new StringBuilder();

            if (R == VD.TI.X)
            {
                sb.AppendLine(UE.CD());
                sb.AppendLine(UE.QD());
            }

            if (R == VD.TI.U)
            {
                sb.AppendLine(NZ.SE());
            }

            if (R == VD.TI.Y)
            {
                sb.AppendLine(XZ.O());
            }

            sb.AppendLine("");

            String delim = @";";

            sb.AppendLine("Name" + delim +
                          "Group" + delim +
                          "RF" + delim +
                          "RI" + delim +        
                          "MWT" + delim +
                          "Relative Density" + delim +
                          "Boil Point (C)" + delim +
                          "Boil Point (F)" + delim +
                          "RON" + delim +
                          "MON" + delim +
                          "Reid VP" + delim + 
                          "VP 443" + delim +
                          "DBE" + delim +
                          "PMI" + delim +
                          "CAS");

            Int32 PE = U.Components.Get_Count();

            for (Int32 RA = 1; RA < PE + 1; RA++)
            {
                MELNETEC.ComponentItem G = U.Components.Get_Item(RA);

                String Name = G.Name;
                String Group = G.Group;
                
                String ResponseFactor = G.Response_Factor.ToString("0.000");
                String RetentionIndex = G.Retention_Index.ToString("0.000");
                String MolecularWeight = G.Molecular_Weight.ToString("0.000");
                String RelativeDensity = G.Relative_Density.ToString("0.000");
                // Precision varies by column: two decimals for boiling points, octane numbers, RVP
                // and DBE, four for VP_443 ("F4" writes 0.5 as "0.5000"), and three for PMI.
                String BC = G.Boil_Point_C.ToString("0.00");
                String BF = G.Boil_Point_F.ToString("0.00");
                String RON = G.RON.ToString("0.00");
                String MON = G.MON.ToString("0.00");
                String RVP = G.RVP.ToString("0.00");
                String VP = G.VP_443.ToString("F4");
                String DBE = G.DBE.ToString("0.00");
                String PMI = G.PMI.ToString("F3");
                // CASNUM is concatenated as it is, and string concatenation turns a null value
                // into an empty field.
                String CAS = G.CASNUM;

                String ComponentLine = Name + delim + 
                                       Group + delim + 
                                       ResponseFactor + delim + 
                                       RetentionIndex + delim + 
                                       MolecularWeight + delim + 
                                       RelativeDensity + delim +
                                       BC + delim + 
                                       BF + delim + 
                                       RON + delim + 
                                       MON + delim + RVP + delim + VP + delim + DBE + delim + PMI + delim + CAS;

                sb.AppendLine(ComponentLine);
            }

            String LogPath = P;

            try
            {
                File.WriteAllText(LogPath, sb.ToString());

            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Lists the References collection of the chosen DHAObject, one row per item. Each row
        /// gives the item's retention time and percent window, its secondary name, relative
        /// retention time, percent window and retention time, and the FoundBy text.
        /// </summary>
        public static void L(VD.TI R, String S)
        {
            DHAObject U = null;

            if (R == VD.TI.X) U = UE.LB();
            if (R == VD.TI.U) U = NZ.Z();
            if (R == VD.TI.Y) U = XZ.L();

            if (U == null) { return; }

            String K = ApplicationPaths.DebugDirectory;

            if (Directory.Exists(K) == false)
            {
                DirectoryInfo ND = Directory.CreateDirectory(K);
            }

            String P = K + @"\" + S;

            StringBuilder sb = new StringBuilder();

            if (R == VD.TI.X)
            {
                sb.AppendLine(UE.CD());
                sb.AppendLine(UE.QD());
            }

            if (R == VD.TI.U)
            {
                sb.AppendLine(NZ.SE());
            }

            if (R == VD.TI.Y)
            {
                StringBuilder sbHeader = sb.AppendLine(XZ.O());
            }

            sb.AppendLine("");

            String delim = @";";

            sb.AppendLine("Name" + delim +
                          "RetTime" + delim +
                          "Percent_Window" + delim +
                          "Secondary_Name" + delim +
                          "Secondary_RRT" + delim +
                          "Secondary_Percent_Window" + delim +
                          "Secondary_RetTime" + delim +
                          "Found_By");
            
            Int32 PE = U.References.Get_Count();

            for (Int32 RA = 1; RA < PE + 1; RA++)
            {
                MELNETEC.IPrimaryItem G = U.References.Get_Item(RA);

                String Name = G.Name;
                String RetTime = G.Retention_Time.ToString("0.000");
                // Percent windows use one decimal, so 2.46 is written "2.5". Times and relative
                // retention times keep three decimals.
                String P1 = G.Percent_Window.ToString("0.0");
                String Secondary_Name = G.Secondary_Name;
                String Secondary_RRT = G.Secondary_Relative_Retention_Time.ToString("0.000");
                String Secondary_P1 = G.Secondary_Percent_Window.ToString("0.0");
                String Secondary_RT = G.Secondary_Retention_time.ToString("0.000");
                String Found = G.FoundBy;
                
                String ComponentLine = Name + delim + RetTime + delim + P1 + delim + Secondary_Name + delim + Secondary_RRT + delim + Secondary_P1 + delim + Secondary_RT + delim + Found;
                
                sb.AppendLine(ComponentLine);
            }

            String LogPath = P;

            try
            {
                File.WriteAllText(LogPath, sb.ToString());

            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
        /// <summary>
        /// Builds a CalculatedOctane from the given results and prints its RON and then its MON to
        /// the console. Nothing is written to disk, and L is passed through unchecked.
        /// </summary>
        public static void B(List<BasicComponentResult> L)
        {
            CalculatedOctane PropMap = new CalculatedOctane(L);
            Console.WriteLine(PropMap.RON);
            Console.WriteLine(PropMap.MON);
        }
        /// <summary>
        /// Writes the static result set held in S: a blend file line from S.Q, a sample name line,
        /// then a 12-column row for each entry of S.ComponentResults. The parameter is only the
        /// file name, and the content is semicolon-delimited like the other writers.
        /// </summary>
        public static void I(string TSV)
        {
            String UU = ApplicationPaths.DebugDirectory;
            if(Directory.Exists(UU) == false)
            {
                Directory.CreateDirectory(UU);
            }

            string P = UU + @"\" + TSV;

            // The directory is created first. A null or empty S.ComponentResults then ends the
            // method without writing a file.
            if (S.ComponentResults == null) return;
            if (S.ComponentResults.Count <= 0) return;

            String delim = @";";

            StringBuilder sb = new StringBuilder();
            StringBuilder sbHeader = sb.AppendLine("Blend File" + delim + S.Q);
            sb.AppendLine("Sample Name" + delim + S.SampleName);

            StringBuilder sbHeader3 = sb.AppendLine("RetTime" + delim +
                                                            "CAS" + delim +
                                                            "Name" + delim +
                                                            "Category"+ delim +
                                                            "Group" + delim +
                                                            "PMI" + delim +
                                                            "NN Mass%" + delim + 
                                                            "Mass%" + delim +
                                                            "NN Vol%" + delim +
                                                            "Vol%" + delim + 
                                                            "NN Mol%" + delim + 
                                                            "Mol%");

            foreach (BasicComponentResult NY in S.ComponentResults)
            {
                // Retention time uses the default ToString here, unlike the fixed three decimals
                // in V and Z, so its text depends on the current culture and the value's
                // precision.
                String RetTime = NY.RetentionTime.ToString();
                String CAS = NY.CAS;
                String Name = NY.Name;
                String Cat = NY.Category;
                String Group = NY.Group;
                String PMI = NY.component.PMI_Factor.ToString();

                // Each percentage is written twice, non-normalized then normalized, for mass,
                // volume and mole in turn, matching the NN/plain header pairs.
                String NNMassPercent = NY.NonNormMassPercent.ToString();
                String MassPercent = NY.MassPercent.ToString();
                String NNVolPercent = NY.NonNormVolumePercent.ToString();
                String VolPercent = NY.VolumePercent.ToString();
                String NNMolePercent = NY.NonNormMolePercent.ToString();
                String MolePercent = NY.MolePercent.ToString();

                String RLine = RetTime + delim + CAS + delim + Name + delim + Cat + delim + Group + delim + PMI + delim + NNMassPercent + delim + MassPercent + delim + NNVolPercent + delim + VolPercent + delim + NNMolePercent + delim + MolePercent;

                StringBuilder sbResults = sb.AppendLine(RLine);
            }

            String LogPath = P;

            try
            {
                File.WriteAllText(LogPath, sb.ToString());

            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
        /// <summary>
        /// Reports whether logging is off. A missing INI file counts as off. Otherwise the Disable
        /// Logging key of the Advanced Options section is read through OK.T, and only the exact,
        /// case-sensitive text "On" returns true, so "on" or "ON" returns false.
        /// </summary>
        public static bool R()
        {
            if (File.Exists(ApplicationPaths.AppIniPath) == false) { return true; }

            String P = OK.T(ApplicationPaths.AppIniPath, "Advanced Options", "Disable Logging");
            bool TF = String.Equals(P, "On");

           if (TF == true)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Follows the same rule as R for the Disable Export-All key: it returns true when the INI
        /// file is absent or the value is exactly "On".
        /// </summary>
        public static bool D()
        {
            if (File.Exists(ApplicationPaths.AppIniPath) == false) { return true; }

            String P = OK.T(ApplicationPaths.AppIniPath, "Advanced Options", "Disable Export-All");
            bool TF = String.Equals(P, "On");

            if (TF == true)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Follows the same rule for the key named just Disable in Advanced Options. This is a
        /// separate key from the two above, so setting those does not change this result.
        /// </summary>
        public static bool K()
        {
            if (File.Exists(ApplicationPaths.AppIniPath) == false) { return true; }

            String P = OK.T(ApplicationPaths.AppIniPath, "Advanced Options", "Disable");
            bool TF = String.Equals(P, "On");

            if (TF == true)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The integer division by a zero divisor raises DivideByZeroException on every call.
        /// Nothing here catches it, so it reaches the caller and Result is never assigned.
        /// </summary>
        public static void Y()
        {
            Int32 Numerator = 1;
            Int32 Denominator = 0;
            Int32 Result = Numerator / Denominator;
        }
    }
}
