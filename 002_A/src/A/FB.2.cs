using Steema.TeeChart;
using Steema.TeeChart.Drawing;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace A
{
    /// <summary>
    /// The short names the callers use for the chart members of FB.cs, the members FB.cs itself
    /// calls but does not hold (DL, TR), and the chart actions the code does not tell apart.
    /// </summary>
    public static partial class FB
    {
        public static void TT(TChart chart, VD.GB chartID, string sampleName, VD.AB chartType)
        {
            InitializeCharts(chart, chartID, sampleName, chartType);
        }

        /// <summary>
        /// XT calls this right after it sets FB.MainForm, which InitializeGlobalVariables reads.
        /// </summary>
        public static void ET() { InitializeGlobalVariables(); }

        public static void OT(TChart chart) { PerformGotFocusDuties(chart); }

        public static void XT(VD.GB chart) { InitializeActiveChart(chart); }

        public static TChart PB() { return GetActiveChart(); }

        public static VD.GB MB() { return GetActiveChartType(); }

        public static VD.GB GZ { get { return ActiveChartType; } }

        public static bool KI(TChart chart) { return chart != null && chart == SampleChart; }

        public static bool YI(TChart chart) { return chart != null && chart == Reference1Chart; }

        // UL slices the sample chart into report images with the same four steps as
        // FitLeftAxisToVisibleRange.
        public static double GI(TChart chart, double min, double max) { return ComputeOptimumYMinimumValue(chart, min, max); }

        public static double WI(TChart chart, double min, double max) { return ComputeOptimumYValue(chart, min, max); }

        public static double PI(double min, double max) { return ComputeOptimumLeftAxisMin(min, max); }

        public static double MI(double max) { return ComputeOptimumLeftAxisMax(max); }

        public static double AI(TChart chart) { return ComputeOptimumLeftAxisMin(chart); }

        public static double SI(TChart chart) { return ComputeOptimumLeftAxisMax(chart); }

        public static void LL(TChart chart, string name) { FitLeftAxisToVisibleRange(chart, name); }

        public static List<HL> LR() { return CreateChartImage(); }

        /// <summary>
        /// Labels the sample peaks on the report image chart of UL, which is none of the three
        /// screen charts that MarkChartPeaks serves.
        /// </summary>
        public static void cv(Graphics3D graphics, TChart chart) { MarkSampleChartPeaks(graphics, chart); }

        // After each draw XT calls YB then WB; they are the two remaining graphics handlers, the
        // peak labels and the selected-peak box. The code does not show which name is which; the
        // two only differ in which is painted over the other.
        public static void YB(Graphics3D graphics, TChart chart) { MarkChartPeaks(graphics, chart); }

        public static void WB(Graphics3D graphics, TChart chart) { chart_Paint(graphics, chart); }

        /// <summary>
        /// Lines the other loaded charts up with the active one, through the chart-pair rule of
        /// SynchronizeChartRangeAndLocation. FB calls it whenever the charts are locked and the
        /// active one moves or zooms.
        /// </summary>
        public static void DL(VD.JB direction)
        {
            TChart selected = ActiveChart;
            if (selected == null) return;
            foreach (TChart other in new TChart[] { SampleChart, Reference1Chart, Reference2Chart })
            {
                if (other == null || other == selected) continue;
                SynchronizeChartRangeAndLocation(selected, other, selected.Axes.Bottom.Minimum, selected.Axes.Bottom.Maximum);
            }
        }

        /// <summary>
        /// The label drawn over a peak: its name, or nothing while the labels of its group are
        /// switched off.
        /// </summary>
        public static string TR(VD.EI group, UU component, TChart chart)
        {
            string label = component.Name;
            Color color = Color.Black;
            AdjustComponentNameColor(group, ref label, ref color);
            return label;
        }

        public static event EventHandler<bool> FE
        {
            add { ChartsLockingToggledEvent += value; }
            remove { ChartsLockingToggledEvent -= value; }
        }

        public static event EventHandler<TChart> SE
        {
            add { ActiveChartEvent += value; }
            remove { ActiveChartEvent -= value; }
        }

        // XT handles these; FB has one chart-show event and eight label events of this shape, but
        // nothing shown tells which raises which, so none is raised here.
        public static event EventHandler<bool> HE, CE, QE, OE, XE, WE, GE, JE, AE;

        // Colours of the result groups that XT paints its labels with.
        public static Color PE { get { throw NotShown("PE"); } }
        public static Color VT { get { throw NotShown("VT"); } }
        public static Color ZT { get { throw NotShown("ZT"); } }
        public static Color ME { get { throw NotShown("ME"); } }

        // FB.cs holds several members of each of these shapes; which one each name stands for is
        // not shown, and the remaining ones have no counterpart.
        public static void TT(TChart chart, VD.GB chartID, string sampleName) { throw NotShown("TT"); }
        public static void GB(TChart chart) { throw NotShown("GB"); }
        public static void LT(TChart chart) { throw NotShown("LT"); }
        public static void UT(TChart chart) { throw NotShown("UT"); }
        public static void JT(TChart chart) { throw NotShown("JT"); }
        public static void ST(TChart chart) { throw NotShown("ST"); }
        public static void KT(TChart chart) { throw NotShown("KT"); }
        public static void AT(TChart chart) { throw NotShown("AT"); }
        public static void GT(TChart chart) { throw NotShown("GT"); }
        public static void DT(TChart chart, VD.GB channel) { throw NotShown("DT"); }
        public static void SL(bool value) { throw NotShown("SL"); }
        public static void JL(bool value) { throw NotShown("JL"); }
        public static void ML(bool value) { throw NotShown("ML"); }
        public static void ZB(bool value) { throw NotShown("ZB"); }
        public static void OL(TChart chart, VD.JB direction) { throw NotShown("OL"); }
        public static void NL(TChart chart, VD.JB direction) { throw NotShown("NL"); }
        public static void CL(TChart chart, VD.JB direction) { throw NotShown("CL"); }
        public static void QL(TChart chart, VD.JB direction) { throw NotShown("QL"); }
        public static void EL(TChart chart, double retentionTime) { throw NotShown("EL"); }
        public static void TL(TChart chart, double retentionTime) { throw NotShown("TL"); }
        public static void XB(TChart chart, UU peak) { throw NotShown("XB"); }
        public static void OB(TChart chart, UU peak) { throw NotShown("OB"); }
        public static bool NI(TChart chart, int x, ref UU component) { throw NotShown("NI"); }
        public static bool TI() { throw NotShown("TI"); }
        public static void WT() { throw NotShown("WT"); }
        public static void SB() { throw NotShown("SB"); }
        public static void IL() { throw NotShown("IL"); }
        public static void GL() { throw NotShown("GL"); }
        public static void AL() { throw NotShown("AL"); }
        public static void EB() { throw NotShown("EB"); }
        public static void TB() { throw NotShown("TB"); }
        public static void IB() { throw NotShown("IB"); }
        public static void BB() { throw NotShown("BB"); }
        public static void LB() { throw NotShown("LB"); }
        public static void RB() { throw NotShown("RB"); }
        public static void DB() { throw NotShown("DB"); }
        public static void KB() { throw NotShown("KB"); }

        private static NotSupportedException NotShown(string name)
        {
            return new NotSupportedException("What FB." + name + " does is not in this source.");
        }
    }
}
