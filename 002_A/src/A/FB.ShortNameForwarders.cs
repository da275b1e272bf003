using Steema.TeeChart;
using Steema.TeeChart.Drawing;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace A
{
    /// <summary>
    /// The short names the callers use for the chart members of FB.cs, the members FB.cs itself
    /// calls but does not hold (DL, TR), and the peak lookup under the mouse (NI).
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

        // After each draw XT calls YB (the peak labels) then WB (the selected-peak box).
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
        /// The label drawn over a peak: its name, followed by its retention time and index while
        /// the Peak RT and Peak RI tools (XT.IX, XT.RX) are on, in the formats of the reports
        /// (JL.K, JL.Y); nothing while the labels of its group are switched off.
        /// </summary>
        public static string TR(VD.EI group, Peak component, TChart chart)
        {
            string label = component.Name;
            Color color = Color.Black;
            AdjustComponentNameColor(group, ref label, ref color);
            if (string.IsNullOrEmpty(label)) return label;
            if (MainForm.ShowPeakRTs) label += " " + component.RetentionTime.ToString(global::A.JL.K());
            if (MainForm.ShowPeakRIs) label += " " + component.RI.ToString(global::A.JL.Y());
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

        // XT handles these: the sample chart's show toggle and the eight peak-label toggles, in the
        // order FB.cs declares them (XT colours the button of each: GZ, then PE, SE, GE, JE, AE,
        // WE, XE, XI).
        public static event EventHandler<bool> HE { add { ShowSampleChartToggledEvent += value; } remove { ShowSampleChartToggledEvent -= value; } }
        public static event EventHandler<bool> CE { add { ShowParaffinsLabelsToggledEvent += value; } remove { ShowParaffinsLabelsToggledEvent -= value; } }
        public static event EventHandler<bool> QE { add { ShowIsoParaffinsLabelsToggledEvent += value; } remove { ShowIsoParaffinsLabelsToggledEvent -= value; } }
        public static event EventHandler<bool> OE { add { ShowAromaticsLabelsToggledEvent += value; } remove { ShowAromaticsLabelsToggledEvent -= value; } }
        public static event EventHandler<bool> XE { add { ShowNaphthenesLabelsToggledEvent += value; } remove { ShowNaphthenesLabelsToggledEvent -= value; } }
        public static event EventHandler<bool> WE { add { ShowOlefinsLabelsToggledEvent += value; } remove { ShowOlefinsLabelsToggledEvent -= value; } }
        public static event EventHandler<bool> GE { add { ShowOxygenatesLabelsToggledEvent += value; } remove { ShowOxygenatesLabelsToggledEvent -= value; } }
        public static event EventHandler<bool> JE { add { ShowUnknownsLabelsToggledEvent += value; } remove { ShowUnknownsLabelsToggledEvent -= value; } }
        public static event EventHandler<bool> AE { add { ShowPlusComponentLabelsToggledEvent += value; } remove { ShowPlusComponentLabelsToggledEvent -= value; } }

        // Series colours: the sample (also its header), negative values, reference #1 and #2.
        public static Color PE { get { return SampleSeriesColor; } }
        public static Color ME { get { return NegativeSeriesColor; } }
        public static Color VT { get { return Reference1SeriesColor; } }
        public static Color ZT { get { return Reference2SeriesColor; } }

        /// <summary>
        /// The new reference built from paraffin files (CD.FE) is drawn from the sample store.
        /// </summary>
        public static void TT(TChart chart, VD.GB chartID, string sampleName) { InitializeCharts(chart, chartID, sampleName, VD.AB.DhaChart); }
        public static void GB(TChart chart) { RemoveChartSelectedPeak(chart); }
        public static void LT(TChart chart) { ReDrawChart(chart); }
        public static void UT(TChart chart) { InitializeChartBasicValues(chart); }
        public static void JT(TChart chart) { InitializeLeftAxes(chart); }
        public static void ST(TChart chart) { PerformChartLeftCorrection(chart); }
        public static void KT(TChart chart) { DoCommonSettings(chart); }
        public static void AT(TChart chart) { AdjustChartRangeYMinimumMaximumYValues(chart); }
        public static void GT(TChart chart) { InitializeChartProperties(chart); }
        public static void DT(TChart chart, VD.GB channel) { BuildSeriesColor(chart, channel); }
        public static void SL(bool value) { ShowSampleChart(value); }
        public static void JL(bool value) { ChartsAreLocked(value); }
        public static void ML(bool value) { ShowReference1Chart(value); }
        public static void ZB(bool value) { ShowReference2Chart(value); }
        public static void OL(TChart chart, VD.JB direction) { ComputeZoomOut(chart, direction); }
        public static void NL(TChart chart, VD.JB direction) { IncrementChartLocation(chart, direction); }
        public static void CL(TChart chart, VD.JB direction) { IncrementChartMovement(chart, direction); }
        public static void QL(TChart chart, VD.JB direction) { CalculateLeftZoomOut(chart, direction); }
        public static void EL(TChart chart, double retentionTime) { CenterChartOnRetentionTime(chart, retentionTime); }
        public static void TL(TChart chart, double retentionTime) { CenterChartOnPeakWindow(chart, retentionTime); }
        public static void XB(TChart chart, Peak peak) { DrawChartSelectedPeakRectangle(chart, peak); }
        public static void OB(TChart chart, Peak peak) { DrawSampleSelectedPeakSelectedLine(chart, peak); }

        /// <summary>
        /// The chart's peak under pixel column x: of the peaks whose window spans x, the one whose
        /// retention time lies closest to it. False when there is none.
        /// </summary>
        public static bool NI(TChart chart, int x, ref Peak component)
        {
            List<Peak> peaks = null;
            if (chart == SampleChart) peaks = global::A.UE.DK();
            if (chart == Reference1Chart) peaks = global::A.NZ.UT();
            if (chart == Reference2Chart) peaks = global::A.XZ.P();
            if (peaks == null) return false;

            Peak found = null;
            int distance = int.MaxValue;
            foreach (Peak peak in peaks)
            {
                if (peak.RejectPeak) continue;
                if (x < chart.Axes.Bottom.CalcXPosValue(peak.RetentionTime - peak.Window)) continue;
                if (x > chart.Axes.Bottom.CalcXPosValue(peak.RetentionTime + peak.Window)) continue;
                int d = Math.Abs(chart.Axes.Bottom.CalcXPosValue(peak.RetentionTime) - x);
                if (d >= distance) continue;
                distance = d;
                found = peak;
            }
            if (found == null) return false;
            component = found;
            return true;
        }

        public static bool TI() { return AreChartsLocked(); }
        public static void WT() { SynchronizeChartLayout(); }
        public static void SB() { BuildColorsPeaks(); }
        public static void IL() { InitializeAll(); }
        public static void GL() { ChartsAreLocked(); }
        public static void AL() { ShowSampleChart(); }
        public static void EB() { ShowParaffinsPeakLabels(); }
        public static void TB() { ShowIsoParaffinsPeakLabels(); }
        public static void LB() { ShowAromaticsPeakLabels(); }
        public static void BB() { ShowNaphthenesPeakLabels(); }
        public static void IB() { ShowOlefinsPeakLabels(); }
        public static void RB() { ShowOxygenatesPeakLabels(); }
        public static void DB() { ShowUnknownsPeakLabels(); }
        public static void KB() { ShowPlusPeakLabels(); }
    }
}
