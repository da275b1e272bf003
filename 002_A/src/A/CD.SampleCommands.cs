/*
 * Command handlers for work on a loaded sample in the main window. They unassign peaks, open a
 * sample file, re-process, add, remove or edit normal paraffins, load a reference file and redraw
 * result views. Most handlers open and close with paired KB.R calls carrying WC.E strings. In
 * between they check preconditions and return quietly on null or empty input, show a modal dialog
 * or load data, and push peak changes through UE calls. Then they refresh MainForm views and set
 * SampleIsDirty. Shared state is static: MainForm, the last folder E, FB.SamplePeakSelected and
 * MainForm.UIReferenceNormalParaffins. Handlers also chain: MT calls PT, which calls JT and AT,
 * and CL calls NL(List<string>) and then UL(List<Peak>).
 */
using A;
using DragonDHA;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace A
{
    public sealed partial class CD
    {
        /// <summary>
        /// Unassigns the peaks the user picks in DT_SelectPeaksToUnassign. The dialog is offered
        /// the list from UE.KK. The method returns without change when that list is null, or when
        /// its Count equals GC.T(114324). It makes the same checks on the dialog's PeaksToUnassign.
        /// </summary>
        public static void KT()
        {
            global::A.KB.R(global::A.WC.E(144657), global::A.GC.T(114320) != 0);
            List<Peak> assignedPeaks = global::A.UE.KK();
            if (assignedPeaks == null)
            {
                return;
            }
            if (assignedPeaks.Count == global::A.GC.T(114324))
            {
                return;
            }
            DT_SelectPeaksToUnassign unassignForm = new DT_SelectPeaksToUnassign();
            unassignForm.StartPosition = (FormStartPosition)global::A.GC.T(114328);
            unassignForm.UserAssignedPeaks = assignedPeaks;
            // Whatever button closes the dialog, the rest of the method depends only on
            // PeaksToUnassign.
            DialogResult dialogResult = unassignForm.ShowDialog();
            List<Peak> peaksToUnassign = unassignForm.PeaksToUnassign;
            if (peaksToUnassign == null)
            {
                return;
            }
            if (peaksToUnassign.Count == global::A.GC.T(114332))
            {
                return;
            }
            foreach (Peak peak in peaksToUnassign)
            {
                // Name and Group are copied before the UE calls below. The old values still reach
                // ComponentInfo.AZ and MainForm.GVZ if those calls change the peak.
                string name = peak.Name;
                string group = peak.Group;
                // Each chosen peak gets the same four calls used in NL. UE.FZ takes WC.E(7893),
                // UE.CZ takes null, and UE.UZ and UE.OZ take table-given flags.
                global::A.UE.FZ(peak, global::A.WC.E(7893));
                global::A.UE.CZ(peak, null);
                global::A.UE.UZ(peak, global::A.GC.T(114336) != 0);
                global::A.UE.OZ(peak, global::A.GC.T(114340) != 0);
                // The group peak is refreshed only when the old group passes ComponentInfo.AZ. The data is
                // regenerated through UE.G before looking the group up, so GT sees the peak
                // already unassigned.
                if (global::A.ComponentInfo.AZ(group))
                {
                    global::A.UE.G();
                    Peak groupPeak = global::A.NZ.GT(group);
                    MainForm.GVZ(groupPeak, name, group);
                    global::A.UE.IZ();
                }
                // UE.RZ, UE.G and the WVZ/HVZ refresh sit inside the loop, so they run once per
                // unassigned peak. For three peaks, UE.G runs three times, plus once more for each
                // peak whose old group passes ComponentInfo.AZ.
                global::A.UE.RZ(global::A.GC.T(114344) != 0);
                global::A.UE.G();
                // The single list from UE.NK is handed to both MainForm.WVZ and MainForm.HVZ.
                List<Peak> selectedNormalParaffins = global::A.UE.NK();
                MainForm.WVZ(selectedNormalParaffins);
                MainForm.HVZ(selectedNormalParaffins);
            }
            // PB, TB and FB.LT on MainForm.cd run once, after every chosen peak has been
            // processed.
            PB();
            TB();
            global::A.FB.LT(MainForm.cd);
            MainForm.SampleIsDirty = global::A.GC.T(114348) != 0;
            global::A.KB.R(global::A.WC.E(144793), global::A.GC.T(114352) != 0);
        }
        /// <summary>
        /// Forwards to UE.K. CT also calls UE.K as one step of its load sequence.
        /// </summary>
        public static void FT()
        {
            global::A.UE.K();
        }
        /// <summary>
        /// Opens a VL dialog for FB.SamplePeakSelected. It does nothing when no peak is selected.
        /// </summary>
        public static void HT()
        {
            if (global::A.FB.SamplePeakSelected == null)
            {
                return;
            }
            Peak selectedPeak = global::A.FB.SamplePeakSelected;
            if (selectedPeak != null)
            {
                // The result of WY is passed as the second argument of the VL constructor.
                bool flag = WY();
                VL peakForm = new VL(selectedPeak, flag);
                peakForm.StartPosition = (FormStartPosition)global::A.GC.T(114440);
                peakForm.ShowDialog();
            }
        }
        /// <summary>
        /// Returns UE.DB unchanged.
        /// </summary>
        public static bool UT()
        {
            return global::A.UE.DB();
        }
        /// <summary>
        /// Loads a sample file and rebuilds every sample view from it. The file name comes from XT,
        /// given title, filter and the last folder E. A null or empty name ends the method before
        /// the cursor or any view is touched.
        /// </summary>
        public static void CT(string title, string filter)
        {
            global::A.KB.R(global::A.WC.E(145099), global::A.GC.T(114504) != 0);
            string fileName = XT(title, filter, E);
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }
            // E changes only when the file exists, so the next XT call gets that file's folder
            // through E. For a file that does not exist, E keeps its previous value.
            if (File.Exists(fileName))
            {
                E = System.IO.Path.GetDirectoryName(fileName);
            }
            global::A.SF.O(global::A.GC.T(114508) != 0);
            // The current cursor is saved here. Both exits, the early return below and the end of
            // the method, put it back after the wait cursor is shown.
            System.Windows.Forms.Cursor cursor = MainForm.Cursor;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            MainForm.VA((VD.AB)global::A.GC.T(114512));
            global::A.KB.Z(global::A.KB.QZ());
            // DoEvents lets the form process pending messages, such as the cursor change and VA,
            // before UE.T runs.
            System.Windows.Forms.Application.DoEvents();
            global::A.UE.T(fileName);
            // After UE.T loads the file, UE.XB is compared with GC.T(114516). When the comparison
            // matches GC.T(114520), the cursor is restored and KB.E is called, and nothing else is
            // updated.
            if ((global::A.UE.XB() > global::A.GC.T(114516) ? 1 : 0) == global::A.GC.T(114520))
            {
                System.Windows.Forms.Cursor.Current = cursor;
                global::A.KB.E();
                return;
            }
            YC();
            FC();
            // sample.F is later passed to Peak.TL and to S. NU is created after the load, not
            // before it.
            NU sample = new NU();
            List<Peak> normalParaffins = new List<Peak>();
            // These lists are read from the loaded file before UE.G regenerates the data. The
            // normal paraffins are later passed to Peak.TL together with the sample peaks.
            normalParaffins = global::A.UE.JK();
            List<ComponentInfo> components = new List<ComponentInfo>();
            components = global::A.UE.ZY();
            global::A.UE.G();
            // UIReferenceNormalParaffins is set to null and then to DN's result. The property
            // setter therefore runs for a null value before the new list arrives.
            // UIReferenceComponents gets the same treatment below.
            MainForm.UIReferenceNormalParaffins = null;
            MainForm.UIReferenceNormalParaffins = DN();
            MainForm.BZZ();
            MainForm.RVZ(MainForm.AL);
            MainForm.UVZ();
            MainForm.FVZ();
            // UE.K, UE.Y and UE.H run in this order before Peak.TL, and UE.Q runs after it.
            global::A.UE.K();
            global::A.UE.Y();
            global::A.UE.H();
            global::A.Peak.TL(sample.F, normalParaffins);
            global::A.UE.Q();
            // MainForm.UN is set from ID.UE with a VD.TI value. DL sets it the same way with its
            // own VD.TI value.
            MainForm.UN = global::A.ID.UE((VD.TI)global::A.GC.T(114524));
            MainForm.UIReferenceComponents = null;
            MainForm.UIReferenceComponents = BN();
            MainForm.CEZ();
            // S receives the list built by BN and CEZ. It is passed by ref, so S may replace the
            // local list.
            components = MainForm.UIReferenceComponents;
            S(ref components, sample.F);
            MainForm.OEZ(MainForm.OL);
            MainForm.GEZ(MainForm.OL);
            MainForm.FEZ(MainForm.OL, global::A.GC.T(114528) != 0);
            BB();
            // fileName is passed to FB.TT together with MainForm.cd. PT calls the same method with
            // sample.N in place of a file name.
            global::A.FB.TT(MainForm.cd, (VD.GB)global::A.GC.T(114532), fileName, (VD.AB)global::A.GC.T(114536));
            MainForm.YS();
            MainForm.SampleIsDirty = global::A.GC.T(114540) != 0;
            // DHAFileIsOpenedForViewing is set only on this successful path. The early return
            // above leaves it as it was.
            MainForm.DHAFileIsOpenedForViewing = global::A.GC.T(114544) != 0;
            ZC(fileName);
            MainForm.BA((XT.DashboardTabs)global::A.GC.T(114548));
            System.Windows.Forms.Cursor.Current = cursor;
            global::A.KB.E();
            System.Windows.Forms.Application.DoEvents();
            // HL runs only after the cursor is restored and pending messages are processed. Any
            // list it passes to KB.K is handled with the load complete.
            HL((VD.TI)global::A.GC.T(114552));
            global::A.KB.R(global::A.WC.E(145160), global::A.GC.T(114556) != 0);
        }
        /// <summary>
        /// Calls VT on MainForm.cd, UE.I, MainForm.HS and FB.WT in that order. ST runs the same
        /// sequence, but adds X.E and uses MainForm.US in place of HS.
        /// </summary>
        public static void QT()
        {
            global::A.KB.R(global::A.WC.E(145217), global::A.GC.T(114560) != 0);
            VT(MainForm.cd);
            global::A.UE.I();
            MainForm.HS();
            global::A.FB.WT();
            global::A.KB.R(global::A.WC.E(145280), global::A.GC.T(114564) != 0);
        }
        /// <summary>
        /// Redraws all result views from S.ComponentResults. It returns before touching any view
        /// when that list is null, or when its Count equals GC.T(114848).
        /// </summary>
        public static void JT()
        {
            global::A.KB.R(global::A.WC.E(145991), global::A.GC.T(114844) != 0);
            if (global::A.S.ComponentResults == null)
            {
                return;
            }
            if (global::A.S.ComponentResults.Count == global::A.GC.T(114848))
            {
                return;
            }
            List<BasicComponentResult> results = new List<BasicComponentResult>();
            // results refers to the same list object as S.ComponentResults. Each view-building
            // call below therefore reads the shared list, not a copy.
            results = global::A.S.ComponentResults;
            // The grid's DataSource is cleared before MainForm.NA and DLZ. DLZ then works on a
            // control with no old binding.
            MainForm.FB.DataSource = null;
            MainForm.NA(MainForm.FB);
            MainForm.DLZ(results);
            MainForm.YLZ(MainForm.FB);
            MainForm.HLZ();
            MainForm.CTZ();
            MainForm.QTZ();
            MainForm.NA(MainForm.NR);
            MainForm.SLZ(results);
            MainForm.MLZ();
            MainForm.VBZ();
            MainForm.NA(MainForm.GR);
            MainForm.XBZ();
            MainForm.GBZ();
            MainForm.JIZ(results);
            MainForm.NA(MainForm.BD);
            MainForm.DIZ(results);
            MainForm.KIZ();
            // OK and AK are both passed to NA before UIZ runs. Each is then passed to NIZ.
            MainForm.NA(MainForm.OK);
            MainForm.NA(MainForm.AK);
            MainForm.UIZ(results);
            MainForm.NIZ(MainForm.OK);
            MainForm.NIZ(MainForm.AK);
            MainForm.WIZ();
            // PB, VI and TI each go through the same three steps: NA, then FBZ with a different
            // VD.LI value, then UBZ.
            MainForm.NA(MainForm.PB);
            MainForm.FBZ(MainForm.PB, (VD.LI)global::A.GC.T(114852));
            MainForm.UBZ(MainForm.PB);
            MainForm.NA(MainForm.VI);
            MainForm.FBZ(MainForm.VI, (VD.LI)global::A.GC.T(114856));
            MainForm.UBZ(MainForm.VI);
            MainForm.NA(MainForm.TI);
            MainForm.FBZ(MainForm.TI, (VD.LI)global::A.GC.T(114860));
            MainForm.UBZ(MainForm.TI);
            MainForm.HA();
            MainForm.NA(MainForm.FU);
            MainForm.PBZ();
            MainForm.MBZ();
            MainForm.VIZ(MainForm.FU);
            MainForm.UA();
            MainForm.NA(MainForm.OU);
            MainForm.EIZ();
            MainForm.TIZ();
            MainForm.LIZ(MainForm.OU);
            MainForm.ZM();
            global::A.EN.V();
            global::A.EN.Z();
            global::A.EN.E();
            // The two LD calls, each given a WC.E string and LD.Z also given results, run only
            // when LD.R returns true.
            if (global::A.LD.R())
            {
                global::A.LD.V(global::A.WC.E(146094));
                global::A.LD.Z(global::A.WC.E(146151), results);
            }
            global::A.KB.R(global::A.WC.E(146208), global::A.GC.T(114864) != 0);
        }
        /// <summary>
        /// Resets MainForm.BY, then picks a refresh path based on X.P. When X.P's result matches
        /// GC.T(114868), only WIZ runs, the same call JT makes. Otherwise GIZ and XIZ run.
        /// </summary>
        public static void AT()
        {
            MainForm.NA(MainForm.BY);
            if ((global::A.X.P() ? 1 : 0) == global::A.GC.T(114868))
            {
                MainForm.WIZ();
            }
            else
            {
                MainForm.GIZ();
                MainForm.XIZ();
            }
        }
        public static void ST()
        {
            global::A.KB.R(global::A.WC.E(146307), global::A.GC.T(114872) != 0);
            VT(MainForm.cd);
            global::A.UE.I();
            global::A.X.E();
            MainForm.US();
            global::A.FB.WT();
            global::A.KB.R(global::A.WC.E(146398), global::A.GC.T(114876) != 0);
        }
        /// <summary>
        /// Re-processes the loaded sample and redraws everything. It returns before any change when
        /// QY or the ML.V comparison fails its table check. It returns later, with the cursor
        /// restored and KB.E called, when UE.XB fails the same kind of check CT uses.
        /// </summary>
        public static void PT()
        {
            if ((QY() ? 1 : 0) == global::A.GC.T(114880))
            {
                return;
            }
            if (((int)global::A.ML.V == global::A.GC.T(114884) ? 1 : 0) == global::A.GC.T(114888))
            {
                return;
            }
            global::A.KB.R(global::A.WC.E(146485), global::A.GC.T(114892) != 0);
            System.Windows.Forms.Cursor cursor = MainForm.Cursor;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            System.Windows.Forms.Application.DoEvents();
            global::A.S.G();
            bool value = global::A.GC.T(114896) != 0;
            // value is passed by ref, so UE.B may change it.
            global::A.UE.B(ref value);
            if ((global::A.UE.XB() > global::A.GC.T(114904) ? 1 : 0) == global::A.GC.T(114908))
            {
                System.Windows.Forms.Cursor.Current = cursor;
                global::A.KB.E();
                return;
            }
            NU sample = new NU();
            List<Peak> list = new List<Peak>();
            // The paraffins from UE.SK become UIReferenceNormalParaffins and are also matched
            // against sample.F by Peak.TL.
            list = global::A.UE.SK();
            MainForm.UIReferenceNormalParaffins = null;
            MainForm.UIReferenceNormalParaffins = list;
            MainForm.BZZ();
            MainForm.RVZ(MainForm.AL);
            MainForm.UVZ();
            MainForm.FVZ();
            global::A.Peak.TL(sample.F, list);
            // JT and AT redraw every result view. They must run after Peak.TL has matched the peaks.
            JT();
            AT();
            // sample.N stands where CT passes the opened file name.
            global::A.FB.TT(MainForm.cd, (VD.GB)global::A.GC.T(114912), sample.N, (VD.AB)global::A.GC.T(114916));
            MainForm.SampleIsDirty = global::A.GC.T(114920) != 0;
            MainForm.BA((XT.DashboardTabs)global::A.GC.T(114924));
            System.Windows.Forms.Cursor.Current = cursor;
            System.Windows.Forms.Application.DoEvents();
            global::A.KB.R(global::A.WC.E(146552), global::A.GC.T(114928) != 0);
        }
        /// <summary>
        /// Passes the selected peak's name to X.U and then re-processes through PT. It returns when
        /// no peak is selected or the name is null or empty.
        /// </summary>
        public static void MT()
        {
            global::A.KB.R(global::A.WC.E(146615), global::A.GC.T(114932) != 0);
            if (global::A.FB.SamplePeakSelected == null)
            {
                return;
            }
            Peak selectedPeak = global::A.FB.SamplePeakSelected;
            if (selectedPeak == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(selectedPeak.Name))
            {
                return;
            }
            // X.U runs before PT's own guards. If QY or ML.V then stops PT, the X.U change is kept
            // but nothing is re-processed.
            global::A.X.U(selectedPeak.Name);
            PT();
            global::A.KB.R(global::A.WC.E(146694), global::A.GC.T(114936) != 0);
        }
        /// <summary>
        /// Shows the QE form as a modal dialog between the two KB.R calls.
        /// </summary>
        public static void VL()
        {
            global::A.KB.R(global::A.WC.E(146769), global::A.GC.T(114940) != 0);
            QE form = new QE();
            form.StartPosition = (FormStartPosition)global::A.GC.T(114944);
            form.ShowDialog();
            global::A.KB.R(global::A.WC.E(146856), global::A.GC.T(114948) != 0);
        }
        /// <summary>
        /// Builds a message that joins WC.E text with P.AreaRejectedPercentValue and ZK.HZ, and
        /// shows it through KB.B. The message is only built when the ML.V check passes.
        /// </summary>
        public static void EL()
        {
            if (((int)global::A.ML.V == global::A.GC.T(114956) ? 1 : 0) == global::A.GC.T(114960))
            {
                return;
            }
            // The array size and every index come from GC.T. string.Concat treats any slot left
            // null as empty text.
            string[] parts = new string[global::A.GC.T(114964)];
            parts[global::A.GC.T(114968)] = global::A.WC.E(146939);
            // Both numbers are turned into text with double.ToString(), which uses the current
            // culture's format.
            parts[global::A.GC.T(114972)] = global::A.P.AreaRejectedPercentValue.ToString();
            parts[global::A.GC.T(114976)] = global::A.WC.E(147004);
            parts[global::A.GC.T(114980)] = global::A.ZK.HZ.ToString();
            parts[global::A.GC.T(114984)] = global::A.WC.E(147121);
            string text = string.Concat(parts);
            global::A.KB.B(text, global::A.RB.MessageBoxTitle, (MessageBoxButtons)global::A.GC.T(114988), (MessageBoxIcon)global::A.GC.T(114992), global::A.GC.T(114996) != 0);
        }
        /// <summary>
        /// Compares P.AreaRejectedPercentValue with ZK.HZ. With area 2.5 and HZ 5, the result is
        /// GC.T(115008) != 0. With area 7 and HZ 5, it falls through to GC.T(115012) != 0.
        /// </summary>
        public static bool TL()
        {
            // The NaN checks come first because any comparison with NaN is false. Without them,
            // area NaN against HZ 5 would fall through to the last return.
            if (double.IsNaN(global::A.ZK.HZ))
            {
                return global::A.GC.T(115000) != 0;
            }
            if (double.IsNaN(global::A.P.AreaRejectedPercentValue))
            {
                return global::A.GC.T(115004) != 0;
            }
            if (global::A.P.AreaRejectedPercentValue < global::A.ZK.HZ)
            {
                return global::A.GC.T(115008) != 0;
            }
            return global::A.GC.T(115012) != 0;
        }
        public static List<ComponentInfo> LL(List<BasicComponentResult> componentResults, bool flag)
        {
            return null;
        }
        /// <summary>
        /// Merges the master component library with componentResults into one sorted list. Null is
        /// returned when flag fails its table check, when results or library are null or have a
        /// table-given count, or when the merged list ends up at a table-given count.
        /// </summary>
        public static List<ComponentInfo> BL(List<BasicComponentResult> componentResults, bool flag)
        {
            if ((flag ? 1 : 0) == global::A.GC.T(115016))
            {
                return null;
            }
            if (componentResults == null)
            {
                return null;
            }
            if (componentResults.Count == global::A.GC.T(115020))
            {
                return null;
            }
            string text = string.Empty;
            bool failed = global::A.GC.T(115024) != 0;
            // The library is read from ApplicationPaths.MasterComponentLibraryPath. text and
            // failed are passed by ref, so PU.Z can set them.
            List<ComponentInfo> library = global::A.PU.Z(global::A.ApplicationPaths.MasterComponentLibraryPath, (VD.WB)global::A.GC.T(115028), global::A.GC.T(115032) != 0, ref text, ref failed);
            if (library == null)
            {
                return null;
            }
            if (library.Count == global::A.GC.T(115036))
            {
                return null;
            }
            List<ComponentInfo> list = new List<ComponentInfo>();
            foreach (ComponentInfo current in library)
            {
                // match.V holds the current library entry, and match.Z is passed as the predicate
                // for FindIndex over componentResults.
                CD.ap match = new CD.ap();
                match.V = current;
                // An entry whose upper-cased ComponentName equals WC.E(2914) is never added.
                // ToUpper uses the current culture. A null ComponentName here, or a null CASNumber
                // on the next check, throws NullReferenceException.
                if (match.V.ComponentName.ToUpper() != global::A.WC.E(2914))
                {
                    if (match.V.CASNumber.Trim() == global::A.WC.E(3221))
                    {
                        continue;
                    }
                    // A library entry is kept only when FindIndex returns GC.T(115040). Its
                    // inclusion therefore depends on where match.Z finds it among the results.
                    int index = componentResults.FindIndex(new Predicate<BasicComponentResult>(match.Z));
                    if (index == global::A.GC.T(115040))
                    {
                        list.Add(match.V);
                    }
                }
            }
            // Every result is added as a new ComponentInfo. It takes Name, RI as AverageRI and
            // Group, with CASNumber set to WC.E(113405). Three kept library entries and two
            // results give five items before sorting.
            foreach (BasicComponentResult result in componentResults)
            {
                ComponentInfo component = new ComponentInfo();
                component.ComponentName = result.Name;
                component.AverageRI = result.RI;
                component.Group = result.Group;
                component.CASNumber = global::A.WC.E(113405);
                list.Add(component);
            }
            if (list.Count == global::A.GC.T(115044))
            {
                return null;
            }
            // The sort is in place, using the comparison CD.ao.V.R.
            list.Sort(new Comparison<ComponentInfo>(CD.ao.V.R));
            return list;
        }
        /// <summary>
        /// When TK.R is true and FF.U accepts TK.F, loads TK.F through DL with a table-given flag.
        /// </summary>
        public static void IL()
        {
            if (global::A.TK.R)
            {
                if (global::A.FF.U(global::A.TK.F))
                {
                    DL(global::A.TK.F, global::A.GC.T(115048) != 0);
                }
            }
        }
        /// <summary>
        /// Loads a reference file through NZ.V and rebuilds the reference views. It stops after the
        /// load when NZ.Y fails its table check.
        /// </summary>
        public static void DL(string fileName, bool flag)
        {
            global::A.KB.R(global::A.WC.E(147294), global::A.GC.T(115152) != 0);
            global::A.NZ.V(fileName);
            if ((global::A.NZ.Y() > global::A.GC.T(115156) ? 1 : 0) == global::A.GC.T(115160))
            {
                return;
            }
            MainForm.UN = global::A.ID.UE((VD.TI)global::A.GC.T(115164));
            global::A.NZ.YL();
            global::A.NZ.FL();
            // FB.TT gets MainForm.ce here, where CT uses MainForm.cd.
            global::A.FB.TT(MainForm.ce, (VD.GB)global::A.GC.T(115168), fileName, (VD.AB)global::A.GC.T(115172));
            MainForm.VA((VD.AB)global::A.GC.T(115176));
            MainForm.UIReferenceNormalParaffins = null;
            // Both reference lists are rebuilt from VD.TI-selected data. Each is set to null
            // first, as in CT.
            MainForm.UIReferenceNormalParaffins = Q((VD.TI)global::A.GC.T(115180));
            MainForm.UIReferenceComponents = null;
            MainForm.UIReferenceComponents = UZ((VD.TI)global::A.GC.T(115184));
            MainForm.JA((VD.AB)global::A.GC.T(115188));
            // MN receives the file name only when the caller passes flag as true. IL passes a
            // table-given value.
            if (flag)
            {
                MN(fileName);
            }
            HL((VD.TI)global::A.GC.T(115192));
            global::A.KB.R(global::A.WC.E(147383), global::A.GC.T(115196) != 0);
        }
        public static void KL(bool value)
        {
        }
        /// <summary>
        /// Calls NZ.PT, binds chart through FB.UT, then sets FB.JL and FB.ML with table-given
        /// flags.
        /// </summary>
        public static void YL(Steema.TeeChart.TChart chart)
        {
            global::A.NZ.PT();
            global::A.FB.UT(chart);
            global::A.FB.JL(global::A.GC.T(115200) != 0);
            global::A.FB.ML(global::A.GC.T(115204) != 0);
        }
        public static void FL()
        {
            global::A.KB.R(global::A.WC.E(147468), global::A.GC.T(115208) != 0);
            // YL already calls NZ.PT, so each FL call runs NZ.PT twice, once inside YL and once
            // below.
            YL(MainForm.ce);
            MainForm.PA();
            global::A.NZ.PT();
            // MainForm.cf goes to FB.OT only when XY returns true. FB.WT runs either way.
            if (XY())
            {
                global::A.FB.OT(MainForm.cf);
            }
            global::A.FB.WT();
            global::A.KB.R(global::A.WC.E(147515), global::A.GC.T(115212) != 0);
        }
        /// <summary>
        /// Passes the peak list Peak.RZ returns for kind to KB.K, after three guards that may end
        /// the call.
        /// </summary>
        public static void HL(VD.TI kind)
        {
            global::A.KB.R(global::A.WC.E(147558), global::A.GC.T(115216) != 0);
            // When kind's integer value is 0, QY decides: skip is true when QY's 0/1 result equals
            // GC.T(115220). For any other kind, skip is GC.T(115224) != 0 and QY is not called.
            bool skip = (int)kind != 0 ? global::A.GC.T(115224) != 0 : (QY() ? 1 : 0) == global::A.GC.T(115220);
            if (skip)
            {
                return;
            }
            // The second guard mirrors the first. OY is consulted only when kind equals
            // GC.T(115228), and GC.T(115236) decides for other kinds.
            if ((int)kind != global::A.GC.T(115228) ? global::A.GC.T(115236) != 0 : (OY() ? 1 : 0) == global::A.GC.T(115232))
            {
                return;
            }
            if ((int)kind == global::A.GC.T(115240))
            {
                return;
            }
            List<Peak> list = global::A.Peak.RZ(kind);
            // A null list enters the branch only when GC.T(115248) is nonzero, and then KB.K
            // receives null. A non-null list enters when its Count exceeds GC.T(115244).
            if (list == null ? global::A.GC.T(115248) != 0 : list.Count > global::A.GC.T(115244))
            {
                global::A.KB.R(global::A.WC.E(147647), global::A.GC.T(115252) != 0);
                global::A.KB.K(list, kind);
            }
            global::A.KB.R(global::A.WC.E(147710), global::A.GC.T(115256) != 0);
        }
        /// <summary>
        /// Adds normal paraffins chosen in the JE dialog to the sample. It returns when JY fails
        /// its check, sample.F is null or has a table-given count, or the dialog gives no
        /// ParaffinsToAdd.
        /// </summary>
        public static void UL()
        {
            global::A.KB.R(global::A.WC.E(147795), global::A.GC.T(115260) != 0);
            if ((JY() ? 1 : 0) == global::A.GC.T(115264))
            {
                return;
            }
            NU sample = new NU();
            if (sample.F == null)
            {
                return;
            }
            if (sample.F.Count == global::A.GC.T(115268))
            {
                return;
            }
            // RN supplies the list shown in the dialog. JE is opened with AddNormalParaffins and
            // IsNewReference set from GC.T, and DHAMethod from ID.HE.
            List<Peak> list = RN();
            JE paraffinForm = new JE();
            paraffinForm.UINormalParaffins = list;
            paraffinForm.AddNormalParaffins = global::A.GC.T(115272) != 0;
            paraffinForm.IsNewReference = global::A.GC.T(115276) != 0;
            paraffinForm.DHAMethod = global::A.ID.HE();
            paraffinForm.StartPosition = (FormStartPosition)global::A.GC.T(115280);
            paraffinForm.ShowDialog();
            List<Peak> paraffinsToAdd = paraffinForm.ParaffinsToAdd;
            if (paraffinsToAdd == null)
            {
                return;
            }
            if (paraffinsToAdd.Count == global::A.GC.T(115284))
            {
                return;
            }
            List<ComponentInfo> list2 = new List<ComponentInfo>();
            LZ(paraffinsToAdd, ref list2);
            List<Peak> list3 = new List<Peak>();
            // H fills list3 from the chosen paraffins. list3 is the list used for every sample
            // update below.
            H(paraffinsToAdd, ref list3);
            if (list3 == null)
            {
                return;
            }
            if (list3.Count == global::A.GC.T(115288))
            {
                return;
            }
            // ID.F on MainForm is called here and again as the last step. No return lies between
            // the two calls.
            global::A.ID.F(MainForm, global::A.GC.T(115292) != 0, null);
            // The single shift from UE.ID is used for every lookup in the loop.
            double shift = global::A.UE.ID();
            foreach (Peak current in list3)
            {
                // Peak.FZ searches sample.F near the paraffin's RetentionTime, with tolerance
                // GC.I(115296) and the shift. A paraffin with no matching peak is skipped.
                Peak samplePeak = global::A.Peak.FZ(sample.F, current.RetentionTime, global::A.GC.I(115296), shift);
                if (samplePeak == null)
                {
                    continue;
                }
                // Sample peaks that already belong to a group accepted by ComponentInfo.AZ are never
                // overwritten.
                if (global::A.ComponentInfo.AZ(samplePeak.Group))
                {
                    continue;
                }
                // The matched peak takes the paraffin's Name and Group. Window is copied as well
                // only when JY returns true at that point.
                global::A.UE.XZ(samplePeak, current.Name, current.Group, global::A.GC.T(115304) != 0);
                if (JY())
                {
                    samplePeak.Window = current.Window;
                }
                MainForm.XVZ(samplePeak, current.Name, current.Group);
            }
            // UE.G, IZ and RZ run once after all peaks are assigned, not once per peak as in KT.
            global::A.UE.G();
            global::A.UE.IZ();
            global::A.UE.RZ(global::A.GC.T(115308) != 0);
            // For each added paraffin whose group NZ.GT cannot find, UE.KZ gets a range around its
            // RI. For RI 700, the range runs from 700 minus GC.I(115312) to 700 plus GC.I(115320).
            foreach (Peak current2 in list3)
            {
                Peak group = global::A.NZ.GT(current2.Group);
                if (group == null)
                {
                    global::A.UE.KZ(current2.RI - global::A.GC.I(115312), current2.RI + global::A.GC.I(115320), global::A.GC.T(115328) != 0);
                }
            }
            List<Peak> selectedNormalParaffins = global::A.UE.NK();
            MainForm.WVZ(selectedNormalParaffins);
            MainForm.HVZ(selectedNormalParaffins);
            MainForm.OEZ(MainForm.OL);
            MainForm.JEZ(MainForm.OL);
            MainForm.GEZ(MainForm.OL);
            TB();
            global::A.FB.LT(MainForm.cd);
            MainForm.SampleIsDirty = global::A.GC.T(115332) != 0;
            MainForm.Refresh();
            global::A.KB.R(global::A.WC.E(147890), global::A.GC.T(115336) != 0);
            global::A.ID.F(MainForm, global::A.GC.T(115340) != 0, null);
        }
        /// <summary>
        /// Same update as UL(), but the paraffins come from the caller and no dialog is shown. CL
        /// calls it after NL(List&lt;string&gt;). It also returns on a null or table-sized
        /// paraffins list.
        /// </summary>
        public static void UL(List<Peak> paraffins)
        {
            global::A.KB.R(global::A.WC.E(147981), global::A.GC.T(115344) != 0);
            if ((JY() ? 1 : 0) == global::A.GC.T(115348))
            {
                return;
            }
            if (paraffins == null)
            {
                return;
            }
            if (paraffins.Count == global::A.GC.T(115352))
            {
                return;
            }
            NU sample = new NU();
            if (sample.F == null)
            {
                return;
            }
            if (sample.F.Count == global::A.GC.T(115356))
            {
                return;
            }
            List<ComponentInfo> list = new List<ComponentInfo>();
            LZ(paraffins, ref list);
            List<Peak> list2 = new List<Peak>();
            H(paraffins, ref list2);
            if (list2 == null)
            {
                return;
            }
            if (list2.Count == global::A.GC.T(115360))
            {
                return;
            }
            global::A.ID.F(MainForm, global::A.GC.T(115364) != 0, null);
            // Each paraffin in list2 is matched to a sample peak with the same tolerance, shift
            // and group rule as in UL(). Peaks whose group passes ComponentInfo.AZ keep their
            // assignment.
            double shift = global::A.UE.ID();
            foreach (Peak current in list2)
            {
                Peak samplePeak = global::A.Peak.FZ(sample.F, current.RetentionTime, global::A.GC.I(115368), shift);
                if (samplePeak == null)
                {
                    continue;
                }
                if (global::A.ComponentInfo.AZ(samplePeak.Group))
                {
                    continue;
                }
                global::A.UE.XZ(samplePeak, current.Name, current.Group, global::A.GC.T(115376) != 0);
                if (JY())
                {
                    samplePeak.Window = current.Window;
                }
                MainForm.XVZ(samplePeak, current.Name, current.Group);
            }
            global::A.UE.G();
            global::A.UE.IZ();
            global::A.UE.RZ(global::A.GC.T(115380) != 0);
            foreach (Peak current2 in list2)
            {
                Peak group = global::A.NZ.GT(current2.Group);
                if (group == null)
                {
                    global::A.UE.KZ(current2.RI - global::A.GC.I(115384), current2.RI + global::A.GC.I(115392), global::A.GC.T(115400) != 0);
                }
            }
            List<Peak> list3 = global::A.UE.NK();
            MainForm.WVZ(list3);
            MainForm.HVZ(list3);
            MainForm.OEZ(MainForm.OL);
            MainForm.JEZ(MainForm.OL);
            MainForm.GEZ(MainForm.OL);
            TB();
            global::A.FB.LT(MainForm.cd);
            MainForm.SampleIsDirty = global::A.GC.T(115404) != 0;
            MainForm.Refresh();
            global::A.KB.R(global::A.WC.E(148129), global::A.GC.T(115408) != 0);
            global::A.ID.F(MainForm, global::A.GC.T(115412) != 0, null);
        }
        /// <summary>
        /// Removes the normal paraffins the user picks in the JE dialog. It requires JY to pass,
        /// UIReferenceNormalParaffins to be non-null with a non-table-sized count, and RN to give a
        /// usable list.
        /// </summary>
        public static void NL()
        {
            global::A.KB.R(global::A.WC.E(148273), global::A.GC.T(115416) != 0);
            if ((JY() ? 1 : 0) == global::A.GC.T(115420))
            {
                return;
            }
            if (MainForm.UIReferenceNormalParaffins == null)
            {
                return;
            }
            if (MainForm.UIReferenceNormalParaffins.Count == global::A.GC.T(115424))
            {
                return;
            }
            List<Peak> list = RN();
            if (list == null)
            {
                return;
            }
            if (list.Count == global::A.GC.T(115428))
            {
                return;
            }
            JE paraffinForm = new JE();
            paraffinForm.UINormalParaffins = list;
            paraffinForm.RemoveNormalParaffins = global::A.GC.T(115432) != 0;
            paraffinForm.IsNewReference = global::A.GC.T(115436) != 0;
            paraffinForm.DHAMethod = global::A.ID.HE();
            paraffinForm.StartPosition = (FormStartPosition)global::A.GC.T(115440);
            DialogResult dialogResult = paraffinForm.ShowDialog();
            List<string> paraffinsToRemove = paraffinForm.ParaffinsToRemove;
            // Only a null ParaffinsToRemove stops here. An empty list still runs ID.F, UE.IZ,
            // UE.RZ, TB and FB.LT and sets SampleIsDirty.
            if (paraffinsToRemove == null)
            {
                return;
            }
            global::A.ID.F(MainForm, global::A.GC.T(115444) != 0, null);
            NU sample = new NU();
            foreach (string current in paraffinsToRemove)
            {
                // Peak.MZ gives an index into sample.F. The peak is cleared only when the
                // comparison of that index with GC.T(115448) matches GC.T(115452). Otherwise it is
                // left untouched.
                int index = global::A.Peak.MZ(sample.F, current);
                if ((index < global::A.GC.T(115448) ? 1 : 0) == global::A.GC.T(115452))
                {
                    Peak peak = sample.F[index];
                    global::A.UE.FZ(peak, global::A.WC.E(7893));
                    global::A.UE.CZ(peak, null);
                    global::A.UE.UZ(peak, global::A.GC.T(115456) != 0);
                    global::A.UE.OZ(peak, global::A.GC.T(115460) != 0);
                }
            }
            // UE.EZ runs for every name, whether or not MZ found a peak for it.
            foreach (string current2 in paraffinsToRemove)
            {
                global::A.UE.EZ(current2);
            }
            MainForm.AVZ(paraffinsToRemove);
            global::A.UE.IZ();
            global::A.UE.RZ(global::A.GC.T(115464) != 0);
            TB();
            global::A.FB.LT(MainForm.cd);
            MainForm.SampleIsDirty = global::A.GC.T(115468) != 0;
            global::A.KB.R(global::A.WC.E(148374), global::A.GC.T(115472) != 0);
            global::A.ID.F(MainForm, global::A.GC.T(115476) != 0, null);
        }
        /// <summary>
        /// Same removal as NL(), but the names come from the caller with no dialog. It additionally
        /// requires UE.NK to return a non-null list with a non-table-sized count.
        /// </summary>
        public static void NL(List<string> paraffinNames)
        {
            global::A.KB.R(global::A.WC.E(148471), global::A.GC.T(115480) != 0);
            if ((JY() ? 1 : 0) == global::A.GC.T(115484))
            {
                return;
            }
            if (paraffinNames == null)
            {
                return;
            }
            if (paraffinNames.Count == global::A.GC.T(115488))
            {
                return;
            }
            List<Peak> list = global::A.UE.NK();
            if (list == null)
            {
                return;
            }
            if (list.Count == global::A.GC.T(115492))
            {
                return;
            }
            if (MainForm.UIReferenceNormalParaffins == null)
            {
                return;
            }
            if (MainForm.UIReferenceNormalParaffins.Count == global::A.GC.T(115496))
            {
                return;
            }
            global::A.ID.F(MainForm, global::A.GC.T(115500) != 0, null);
            NU sample = new NU();
            // CL passes group strings here, so a peak is found when Peak.MZ matches it by that
            // text.
            foreach (string current in paraffinNames)
            {
                int index = global::A.Peak.MZ(sample.F, current);
                if ((index < global::A.GC.T(115504) ? 1 : 0) == global::A.GC.T(115508))
                {
                    Peak peak = sample.F[index];
                    global::A.UE.FZ(peak, global::A.WC.E(7893));
                    global::A.UE.CZ(peak, null);
                    global::A.UE.UZ(peak, global::A.GC.T(115512) != 0);
                    global::A.UE.OZ(peak, global::A.GC.T(115516) != 0);
                }
            }
            foreach (string current2 in paraffinNames)
            {
                global::A.UE.EZ(current2);
            }
            MainForm.AVZ(paraffinNames);
            global::A.UE.IZ();
            global::A.UE.RZ(global::A.GC.T(115520) != 0);
            TB();
            global::A.FB.LT(MainForm.cd);
            MainForm.SampleIsDirty = global::A.GC.T(115524) != 0;
            global::A.KB.R(global::A.WC.E(148645), global::A.GC.T(115528) != 0);
            global::A.ID.F(MainForm, global::A.GC.T(115532) != 0, null);
        }
        /// <summary>
        /// Edits normal paraffins through the JE dialog by removing and re-adding them. It returns
        /// on the same JY and sample.F guards as UL(), or when ParaffinsEdited is null or
        /// table-sized.
        /// </summary>
        public static void CL()
        {
            global::A.KB.R(global::A.WC.E(148815), global::A.GC.T(115536) != 0);
            if ((JY() ? 1 : 0) == global::A.GC.T(115540))
            {
                return;
            }
            NU sample = new NU();
            if (sample.F == null)
            {
                return;
            }
            if (sample.F.Count == global::A.GC.T(115544))
            {
                return;
            }
            List<Peak> list = RN();
            JE paraffinForm = new JE();
            paraffinForm.UINormalParaffins = list;
            paraffinForm.EditNormalParaffins = global::A.GC.T(115548) != 0;
            paraffinForm.IsNewReference = global::A.GC.T(115552) != 0;
            paraffinForm.DHAMethod = global::A.ID.HE();
            paraffinForm.StartPosition = (FormStartPosition)global::A.GC.T(115556);
            DialogResult dialogResult = paraffinForm.ShowDialog();
            List<Peak> paraffinsEdited = paraffinForm.ParaffinsEdited;
            if (paraffinsEdited == null)
            {
                return;
            }
            if (paraffinsEdited.Count == global::A.GC.T(115560))
            {
                return;
            }
            // The ID.F calls in this method wrap the nested NL and UL calls. Those calls make
            // their own ID.F calls in between.
            global::A.ID.F(MainForm, global::A.GC.T(115564) != 0, null);
            List<string> list2 = new List<string>();
            foreach (Peak current in paraffinsEdited)
            {
                // Only edited paraffins with a non-empty group that passes ComponentInfo.AZ are collected.
                // Their old assignments are removed before the new ones are added.
                if (string.IsNullOrEmpty(current.Group))
                {
                    continue;
                }
                if ((global::A.ComponentInfo.AZ(current.Group) ? 1 : 0) == global::A.GC.T(115568))
                {
                    continue;
                }
                list2.Add(current.Group);
            }
            // With no qualifying group, only the closing ID.F runs. Nothing is removed or added.
            if (list2.Count == global::A.GC.T(115572))
            {
                global::A.ID.F(MainForm, global::A.GC.T(115576) != 0, null);
            }
            else
            {
                // NL and UL each repeat their own JY and other guards. If NL stops early, UL still
                // runs and adds the edited paraffins.
                NL(list2);
                UL(paraffinsEdited);
                global::A.KB.R(global::A.WC.E(148912), global::A.GC.T(115580) != 0);
                global::A.ID.F(MainForm, global::A.GC.T(115584) != 0, null);
            }
        }
    }
}
