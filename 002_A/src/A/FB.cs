/*
 * Holds the shared static state and helpers that drive a sample chart and two reference charts,
 * all taken from MainForm by InitializeGlobalVariables. That method must run first, because most
 * methods here choose their branch by comparing a chart against SampleChart, Reference1Chart and
 * Reference2Chart. InitializeCharts loads a series, optionally thinning it through BunchCharts and
 * BunchList, then sets the bottom axis to the full X range and pads the left axis. The navigation
 * methods shift or scale the bottom range by one thirty-second of its width and, while
 * ChartsAreLockedFlag is set, pass the direction to DL. Peak labels and the selected-peak
 * rectangle are placed in pixels by mapping retention times to point indexes with
 * ComputePointIndex, and each chart's selected peak and rectangle are kept in static properties so
 * chart_Paint can redraw them.
 */
using DragonBaseLib;
using Microsoft.Reporting.WinForms;
using Steema.TeeChart;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Styles;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace A
{
    public static partial class FB
    {
        #region Variables and Properties

        #region Main Form

        /// <summary>
        /// Supplies the three chart controls, the layout panel and several flags read here.
        /// InitializeGlobalVariables, SynchronizeChartLayout and MarkChartPeaks all dereference it,
        /// so it must be assigned before any of them run.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static global::A.XT MainForm { get; set; } = null;

        #endregion Main Form

        #region Chart Image Form

        /// <summary>
        /// CreateChartImage clears this, constructs and shows a UL, then calls F() on this
        /// property. The UL being shown therefore has to leave itself assigned here before that
        /// call is reached, and the property is cleared again afterwards.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static UL ChartImageForm { get; set; } = null;

        #endregion Chart Image Form

        #region Chart Mouse Up Down Offsets

        /// <summary>
        /// This is the current chart mouse down X position.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static int SampleChartMouseDownX { get; set; }

        /// <summary>
        /// This is the current chart mouse down Y position.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static int SampleChartMouseDownY { get; set; }

        /// <summary>
        /// This is the current chart mouse up X position.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static int SampleChartMouseUpX { get; set; }

        /// <summary>
        /// This is the current chart mouse up Y position.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static int SampleChartMouseUpY { get; set; }

        /// <summary>
        /// This is the current chart reference #1 mouse down X position.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static int Reference1ChartMouseDownX { get; set; }

        /// <summary>
        /// This is the current chart reference #1 mouse down Y position.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static int Reference1ChartMouseDownY { get; set; }

        /// <summary>
        /// This is the current chart reference #1 mouse up X position.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static int Reference1ChartMouseUpX { get; set; }

        /// <summary>
        /// This is the current chart reference #1 mouse up Y position.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static int Reference1ChartMouseUpY { get; set; }

        /// <summary>
        /// This is the current chart reference #2 mouse down X position.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static int Reference2ChartMouseDownX { get; set; }

        /// <summary>
        /// This is the current chart reference #2 mouse down Y position.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static int Reference2ChartMouseDownY { get; set; }

        /// <summary>
        /// This is the current chart reference #2 mouse up X position.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static int Reference2ChartMouseUpX { get; set; }

        /// <summary>
        /// This is the current chart reference #2 mouse up Y position.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static int Reference2ChartMouseUpY { get; set; }

        #endregion Chart Mouse Up Down Offsets

        #region Chart Zoom Properties

        /// <summary>
        /// Upper padding ratio for the left axis. ComputeOptimumLeftAxisMax returns value + value ×
        /// 0.225, so a tallest visible value of 100 gives an axis maximum of 122.5.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static double AxisYMaxOffsetFactor { get; set; } = 0.225;

        /// <summary>
        /// Lower padding ratio. ComputeOptimumLeftAxisMin subtracts 0.075 of the Y span from the
        /// minimum, so a span of 0 to 100 gives −7.5. AdjustChartRangeYMinimumMaximumYValues
        /// applies the same ratio to the current axis height instead of the data span.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static double AxisYMinOffsetFactor { get; set; } = 0.075;

        /// <summary>
        /// Start offset amount. This is the amount to move the chart origin to the left.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static double ChartStartOffset { get; set; }

        /// <summary>
        /// End offset amount. This is the amount to shrink to from the right
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static double ChartEndOffset { get; set; }

        #endregion Chart Zoom Properties

        #region Show Chart Series

        /// <summary>
        /// Display flags for the three charts. The parameterless toggles flip them and raise the
        /// matching event, while the bool overloads for the two references set them without any
        /// event. InitializeChartBasicValues forces Sample and Reference1 on and Reference2 off
        /// whenever a chart is reloaded.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static bool ShowSample { get; set; } = true;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static bool ShowReference1 { get; set; } = true;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static bool ShowReference2 { get; set; } = false;

        #endregion Show Chart Series

        #region Chart Locking and Unzooming

        /// <summary>
        /// While true, IncrementChartLocation and ComputeZoomOut pass their direction to DL after
        /// moving the bottom axis. ChartsAreLocked toggles or sets it and raises
        /// ChartsLockingToggledEvent with the new value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static bool ChartsAreLockedFlag { get; set; } = false;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static bool ChartUnzoomInProgress { get; set; } = false;

        #endregion Chart Locking and Unzooming

        #region Chart Selected Peak Labels

        /// <summary>
        /// Per-group label switches. AdjustComponentNameColor reads them only when labels are drawn
        /// on ReportingImageChart, where a switched-off group gets black color and an empty name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static bool ShowParaffinsLabels { get; set; } = true;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static bool ShowIsoParaffinsLabels { get; set; } = true;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static bool ShowAromaticsLabels { get; set; } = true;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static bool ShowNaphthenesLabels { get; set; } = true;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static bool ShowOlefinsLabels { get; set; } = true;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static bool ShowOxygenatesLabels { get; set; } = true;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static bool ShowUnknownsLabels { get; set; } = true;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static bool ShowPlusComponentLabels { get; set; } = true;

        #endregion Chart Selected Peak Labels

        #region Chart First Mouse Up

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static bool IsFirstClickOnInActiveSampleChart { get; set; } = false;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static bool IsFirstClickOnInActiveReference1Chart { get; set; } = false;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static bool IsFirstClickOnInActiveReference2Chart { get; set; } = false;

        #endregion Chart First Mouse Up

        #region Chart Selected Peak Peak Labels

        /// <summary>
        /// Selected peak in the sample chart.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Peak SamplePeakSelected { get; set; } = null;

        /// <summary>
        /// Selected peak in the chart reference #1.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Peak Reference1PeakSelected { get; set; } = null;

        /// <summary>
        /// Selected peak in the chart reference #2.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static Peak Reference2PeakSelected { get; set; } = null;

        /// <summary>
        /// Selected peak in the sample chart rectangle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static RectangleF? SamplePeakSelectedRectangle { get; set; } = null;

        /// <summary>
        /// Selected peak in the chart reference #1 rectangle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static RectangleF? Reference1PeakSelectedRectangle { get; set; } = null;

        /// <summary>
        /// Selected peak in the chart reference #2 rectangle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static RectangleF? Reference2PeakSelectedRectangle { get; set; } = null;

        #endregion Chart Selected Peak Peak Labels

        #region Chart Recently Selected Chart

        /// <summary>
        /// Sample TeeChart control.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static TChart SampleChart { get; set; } = null;

        /// <summary>
        /// Chart Reference #1 TeeChart control.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static TChart Reference1Chart { get; set; } = null;

        /// <summary>
        /// Chart Reference #2 TeeChart control.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static TChart Reference2Chart { get; set; } = null;

        /// <summary>
        /// Current active chart the mouse ahs either moved over or clicked on.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static TChart ActiveChart { get; set; } = null;

        /// <summary>
        /// Current active sample chart to use for generating report image to send to report viewer.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static TChart ReportingImageChart { get; set; } = null;

        /// <summary>
        /// This is the table layout control containing the sample chart, reference 1 
        /// and reference 2 chart displays.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static TableLayoutPanel ChartLayoutPanel { get; set; } = null;

        /// <summary>
        /// Currently active chart type.
        /// </summary>
        public static VD.GB ActiveChartType;

        #endregion Chart Recently Selected Chart

        #region Coloring

        #region Charts

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Color SelectedColor { get; set; } = Color.White;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static Color NotSelectedColor { get; set; } = Color.GhostWhite;

        #endregion Charts

        #region Peaks

        /// <summary>
        /// Group colors filled by BuildColorsPeaks from ID.TE of WK values. They hold the default
        /// Color until that method runs.
        /// </summary>
        public static Color ParaffinColor { get; set; }
        public static Color IsoparaffinColor { get; set; }
        public static Color AromaticColor { get; set; }
        public static Color NaphtheneColor { get; set; }
        public static Color OlefinColor { get; set; }
        public static Color OxygenateColor { get; set; }
        public static Color PlusColor { get; set; }
        public static Color UnknownColor { get; set; }

        /// <summary>
        /// Each read calls ID.TE again, so the color follows whatever WK.U holds at that moment,
        /// and the setter discards any assigned value. The three lines below work the same way with
        /// WK.N, WK.C and WK.Q.
        /// </summary>
        public static Color SampleSeriesColor { get => ID.TE(WK.U); set { } }
        public static Color NegativeSeriesColor { get => ID.TE(WK.N); set { } }
        public static Color Reference1SeriesColor { get => ID.TE(WK.C); set { } }
        public static Color Reference2SeriesColor { get => ID.TE(WK.Q); set { } }

        #endregion Peaks

        #endregion Coloring

        #region Chart Bunchings

        /// <summary>
        /// Chooses between AssignCharts (all points) and BunchCharts (every Nth point) in
        /// InitializeChartValues, and whether ComputePointIndex divides by the per-chart bunch
        /// factor. Changing it after charts are loaded makes point indexes use a spacing that no
        /// longer matches the loaded series.
        /// </summary>
        public static bool UseBunching { get; set; } = false;

        /// <summary>
        /// Divisor that ComputePointIndex applies to sample indexes when UseBunching is true, so it
        /// must be nonzero by then. InitializeCharts sets it to 3, and BunchCharts replaces it with
        /// the computed factor, which is at least 1; the two reference factors below follow the
        /// same rule.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static int SampleChartBunchFactor { get; set; } = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static int Reference1ChartBunchFactor { get; set; } = 0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static int Reference2ChartBunchFactor { get; set; } = 0;

        #endregion Chart Bunchings

        #region Chart Image

        public static string ChartImageFileExtension { get; } = ".bmp";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static string ChartImageFileName { get; set; } = "";

        #endregion Chart Image

        #endregion Variables

        #region Events

        /// <summary>
        /// This event indicates when the user toggles charts locking.
        /// </summary>
        public static event EventHandler<bool> ChartsLockingToggledEvent;

        /// <summary>
        /// This event indicates when the user toggles sample chart visible state.
        /// </summary>
        public static event EventHandler<bool> ShowSampleChartToggledEvent;

        /// <summary>
        /// This event indicates when the user toggles reference chart #1 visible state.
        /// </summary>
        public static event EventHandler<bool> ShowReference1ChartToggledEvent;

        /// <summary>
        /// This event indicates when the user toggles reference chart #2 visible state.
        /// </summary>
        public static event EventHandler<bool> ShowReference2ChartToggledEvent;

        /// <summary>
        /// This event indicates when the user toggles paraffins peak labels visible state.
        /// </summary>
        public static event EventHandler<bool> ShowParaffinsLabelsToggledEvent;

        /// <summary>
        /// This event indicates when the user toggles iso-paraffins peak labels visible state.
        /// </summary>
        public static event EventHandler<bool> ShowIsoParaffinsLabelsToggledEvent;

        /// <summary>
        /// This event indicates when the user toggles aromatics event labels visible state.
        /// </summary>
        public static event EventHandler<bool> ShowAromaticsLabelsToggledEvent;

        /// <summary>
        /// This event indicates when the user toggles naphthenes peak label visible state.
        /// </summary>
        public static event EventHandler<bool> ShowNaphthenesLabelsToggledEvent;

        /// <summary>
        /// This event indicates when the user toggles olefins peak labels visible state.
        /// </summary>
        public static event EventHandler<bool> ShowOlefinsLabelsToggledEvent;

        /// <summary>
        /// This event indicates when the user toggles oxygenates peak label visible state.
        /// </summary>
        public static event EventHandler<bool> ShowOxygenatesLabelsToggledEvent;

        /// <summary>
        /// This event indicates when the user toggles unknwons peak labels visible state.
        /// </summary>
        public static event EventHandler<bool> ShowUnknownsLabelsToggledEvent;

        /// <summary>
        /// This event indicates when the user toggles plus component peak label visible state.
        /// </summary>
        public static event EventHandler<bool> ShowPlusComponentLabelsToggledEvent;

        /// <summary>
        /// This event indicates the user set the active chart.
        /// </summary>
        public static event EventHandler<TChart> ActiveChartEvent;

        #endregion Events

        #region Public Sub and Functions

        /// <summary>
        /// This method initializes all the global variables containing chart object references.
        /// </summary>
        public static void InitializeGlobalVariables()
        {
            // These references must be set before any other method here. Nearly every branch picks
            // its chart by reference comparison with SampleChart, Reference1Chart and
            // Reference2Chart, and a null field matches nothing but a null argument.
            SampleChart = MainForm.cd;
            Reference1Chart = MainForm.ce;
            Reference2Chart = MainForm.cf;

            ChartLayoutPanel = MainForm.ME;
        }

        /// <summary>
        /// This method initializes the charts.
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="chartID"></param>
        /// <param name="sampleName"></param>
        /// <param name="chartType"></param>
        public static void InitializeCharts(TChart chart, VD.GB chartID, string sampleName, VD.AB chartType)
        {
            // Each case follows the same order. It clears the chart, loads points, sets bottom and
            // left ranges and sets the visibility flag. It then pads the left axis, writes the
            // header, optionally fits Y to the visible X range, and finally colors the series and
            // header. The header copies the series color before the color step, so the later
            // BuildSeriesColor call decides the header's final color.
            VD.ZI buildSeriesType;
            switch (chartType)
            {
                case VD.AB.DhaChart:
                    // Preset factor for the sample chart. When UseBunching is true, BunchCharts
                    // inside InitializeChartValues overwrites it with the factor computed from the
                    // point count.
                    SampleChartBunchFactor = 3;
                    InitializeChartBasicValues(chart);
                    // InitializeChartValues runs InitializeChartBasicValues again through
                    // AssignCharts or BunchCharts, so the chart is cleared a second time before
                    // the points are added.
                    InitializeChartValues(chart, chartID.ToString(), global::A.UE.OR(), global::A.UE.XR());
                    InitializeChartProperties(chart);
                    ShowSampleChart(true);
                    InitializeLeftAxes(chart);
                    PerformChartLeftCorrection(chart);
                    InitializeChartTitles(chart, sampleName);
                    // With WK.P true, the left axis is refitted to the Y values inside the current
                    // bottom range, padded by the two offset factors.
                    if (WK.P == true) FitLeftAxisToVisibleRange(chart, chartID.ToString());
                    // The sample series color depends on the VD.ZI value that ID.NE returns for
                    // this sample name. NoColoring leaves both the series and header colors
                    // unchanged.
                    buildSeriesType = ID.NE(sampleName);
                    BuildSeriesColor(buildSeriesType, chart);
                    break;

                case VD.AB.SimdisChart:

                    Reference1ChartBunchFactor = 3;
                    InitializeChartBasicValues(chart);
                    InitializeChartValues(chart, chartID.ToString(), global::A.NZ.TE(), global::A.NZ.LE());
                    InitializeChartProperties(chart);
                    // Loading a reference #1 chart always unlocks the charts and raises
                    // ChartsLockingToggledEvent with false.
                    ChartsAreLocked(false);
                    ShowReference1Chart(true);
                    InitializeLeftAxes(chart);
                    PerformChartLeftCorrection(chart);
                    InitializeChartTitles(chart, sampleName);
                    if (WK.P == true) FitLeftAxisToVisibleRange(chart, chartID.ToString());
                    BuildSeriesColor(Reference1SeriesColor, chart);
                    break;

                case VD.AB.NormalChart:
                    Reference2ChartBunchFactor = 3;
                    InitializeChartBasicValues(chart);
                    InitializeChartValues(chart, chartID.ToString(), global::A.XZ.R(), global::A.XZ.D());
                    InitializeChartProperties(chart);
                    // Reference #2 starts hidden after loading, unlike the other two charts.
                    ShowReference2Chart(false);
                    InitializeLeftAxes(chart);
                    PerformChartLeftCorrection(chart);
                    InitializeChartTitles(chart, sampleName);
                    if (WK.P == true) FitLeftAxisToVisibleRange(chart, chartID.ToString());
                    BuildSeriesColor(Reference2SeriesColor, chart);
                    // Copies the sample chart's current bottom range onto reference #2, so
                    // SampleChart must already be loaded and non-null. This line reads the static
                    // SampleChart and Reference2Chart, not the chart argument.
                    SetChartRange(Reference2Chart, SampleChart.Axes.Bottom.Minimum, SampleChart.Axes.Bottom.Maximum);
                    break;
            }
        }

        /// <summary>
        /// This method forces a redraw of the chart.
        /// </summary>
        /// <param name="chart"></param>
        public static void ReDrawChart(TChart chart)
        {
            chart.Refresh();
        }

        /// <summary>
        /// This method build the chart series to the enumerated color.
        /// </summary>
        /// <param name="colorSamplesHavingValue"></param>
        /// <param name="chart"></param>
        public static void BuildSeriesColor(VD.ZI colorSamplesHavingValue, TChart chart)
        {
            // Only ValuesGreaterThanZero and ValuesLessThanZero change anything. NoColoring
            // returns at once, and any other VD.ZI value falls through both tests without effect.
            // Series[0] must exist on the chart.
            if (colorSamplesHavingValue == VD.ZI.NoColoring) return;

            if (colorSamplesHavingValue == VD.ZI.ValuesGreaterThanZero)
            {
                chart.Series[0].Color = SampleSeriesColor;
                chart.Header.Font.Color = SampleSeriesColor;
            }
            if (colorSamplesHavingValue == VD.ZI.ValuesLessThanZero)
            {
                chart.Series[0].Color = NegativeSeriesColor;
                chart.Header.Font.Color = NegativeSeriesColor;
            }
        }

        /// <summary>
        /// Unlike the enum overload, this one always recolors both the first series and the header
        /// font.
        /// </summary>
        public static void BuildSeriesColor(Color value, TChart chart)
        {
            chart.Series[0].Color = value;
            chart.Header.Font.Color = value;
        }

        /// <summary>
        /// Sets only the series color and leaves the header font untouched. VD.GB.Zero, or any
        /// value not listed, keeps the existing color.
        /// </summary>
        public static void BuildSeriesColor(TChart chart, VD.GB chart2)
        {
            switch (chart2)
            {
                case VD.GB.Sample:
                    chart.Series[0].Color = SampleSeriesColor;
                    break;
                case VD.GB.Reference1:
                    chart.Series[0].Color = Reference1SeriesColor;
                    break;
                case VD.GB.Reference2:
                    chart.Series[0].Color = Reference2SeriesColor;
                    break;
                case VD.GB.Zero:
                    break;
            }
        }

        public static void DoCommonSettings(TChart chart)
        {
            // Applies the shared look. Drag zoom is horizontal only, keeps history, has a red
            // solid outline and needs at least 50 pixels. All four axes are visible without grids
            // or ticks. Both the bottom and left axes get manual ranges, so the Adjust and Compute
            // methods here fully control the visible window. Label fonts take the name and
            // truncated size of ID.IE.
            Font aFont = ID.IE;
            chart.Zoom.Direction = ZoomDirections.Horizontal;
            chart.Zoom.History = true;
            chart.Zoom.Pen.Visible = true;
            chart.Zoom.Pen.Color = Color.Red;
            chart.Zoom.Pen.Style = System.Drawing.Drawing2D.DashStyle.Solid;
            chart.Zoom.Brush.Visible = false;
            chart.Zoom.MinPixels = 50;
            chart.Panel.Bevel.Inner = BevelStyles.None;
            chart.Panel.Bevel.Outer = BevelStyles.None;
            chart.Panel.Bevel.ColorOne = Color.Black;
            chart.Panel.Bevel.ColorTwo = Color.Black;
            chart.Panel.Bevel.Width = 0;
            chart.Panel.Color = Color.White;
            chart.Legend.Visible = false;
            chart.Legend.Text = "";
            chart.Legend.LegendStyle = LegendStyles.Series;
            chart.Axes.Bottom.Visible = true;
            chart.Axes.Left.Visible = true;
            chart.Axes.Right.Visible = true;
            chart.Axes.Top.Visible = true;
            chart.Axes.Depth.Visible = false;
            chart.Axes.Bottom.Title.Text = "Retention Time";
            chart.Axes.Bottom.Title.Font.Name = aFont.Name;
            chart.Axes.Bottom.Title.Font.Size = 12;
            chart.Axes.Bottom.Grid.Visible = false;
            chart.Axes.Bottom.Labels.Font.Name = aFont.Name;
            chart.Axes.Bottom.Labels.Font.Size = (int)aFont.Size;
            chart.Axes.Bottom.Labels.Font.Color = Color.Black;
            chart.Axes.Bottom.Ticks.Visible = false;
            chart.Axes.Bottom.MinorTicks.Visible = false;
            chart.Axes.Bottom.AutomaticMinimum = false;
            chart.Axes.Bottom.AutomaticMaximum = false;
            // The bottom minimum is pinned at 0; the loading code sets the maximum from MaxXValue.
            chart.Axes.Bottom.Minimum = 0;
            chart.Axes.Left.Title.Text = "Area Percentage";
            chart.Axes.Left.Title.Font.Name = aFont.Name;
            chart.Axes.Left.Title.Font.Size = 12;
            chart.Axes.Left.Grid.Visible = false;
            chart.Axes.Left.Labels.Font.Name = aFont.Name;
            chart.Axes.Left.Labels.Font.Size = (int)aFont.Size;
            chart.Axes.Left.Labels.Font.Color = Color.Black;
            chart.Axes.Left.Ticks.Visible = false;
            chart.Axes.Left.MinorTicks.Visible = false;
            chart.Axes.Left.AutomaticMinimum = false;
            chart.Axes.Left.AutomaticMaximum = false;
        }

        /// <summary>
        /// This method is used to initialize the charts.
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="name"></param>
        /// <param name="xValues"></param>
        /// <param name="yValues"></param>
        public static void InitializeChartValues(TChart chart, string name, List<double> xValues, List<double> yValues)
        {
            // Exactly one path runs, since the two tests are complementary.
            if (UseBunching == false) AssignCharts(chart, name, xValues, yValues);

            if (UseBunching == true) BunchCharts(chart, name, xValues, yValues);            
        }

        /// <summary>
        /// This method is used to initialize the charts with the specified X and Y values.
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="name"></param>
        /// <param name="xValues"></param>
        /// <param name="yValues"></param>
        public static void AssignCharts(TChart chart, string name, List<double> xValues, List<double> yValues)
        {
            // Clears first, so null X or Y lists leave an empty series rather than the previous
            // data.
            InitializeChartBasicValues(chart);
            if (xValues == null) return;
            if (yValues == null) return;

            double[] xValuesArray = xValues.ToArray();
            double[] yValuesArray = yValues.ToArray();

            // Add pairs the two arrays by position. The final point is then removed from both
            // value lists, so the series holds one point fewer than were added.
            chart.Series[0].Add(xValuesArray, yValuesArray);
            chart.Series[0].XValues.RemoveAt(chart.Series[0].XValues.Count - 1);
            chart.Series[0].YValues.RemoveAt(chart.Series[0].YValues.Count - 1);
            
            // The left axis limits come from the WK settings or the data extremes (see
            // AdjustChartLeftAxisMaximum and AdjustChartLeftAxisMinimum). The bottom axis then
            // spans 0 to the largest X.
            AdjustChartLeftAxisMaximum(chart);
            AdjustChartLeftAxisMinimum(chart);
            chart.Axes.Bottom.Minimum = 0;
            chart.Axes.Bottom.Maximum = chart.Axes.Bottom.MaxXValue;
        }

        /// <summary>
        /// This method is used to initialize the charts with the specified X and Y values.
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="name"></param>
        /// <param name="xValues"></param>
        /// <param name="yValues"></param>
        public static void BunchCharts(TChart chart, string name, List<double> xValues, List<double> yValues)
        {
            InitializeChartBasicValues(chart);

            if (xValues == null) return;
            if (yValues == null) return;

            int xValuesSize = xValues.Count;
            int yValuesSize = yValues.Count;

            // Only the first min(X count, Y count) values are used, so mismatched lists are cut to
            // the shorter one. For 1,000 X and 950 Y values, seriesSize is 950 and the factor is
            // 950 / 400 = 2.
            int seriesSize = xValuesSize;
            if (seriesSize > yValuesSize) seriesSize = yValuesSize;

            int bunchingFactor = ComputeBunchingFactor(seriesSize);

            // The computed factor is stored per chart because ComputePointIndex later divides
            // retention-based indexes by it to land on the thinned series.
            if (chart == SampleChart) SampleChartBunchFactor = bunchingFactor;
            if (chart == Reference1Chart) Reference1ChartBunchFactor = bunchingFactor;
            if (chart == Reference2Chart) Reference2ChartBunchFactor = bunchingFactor;

            double[] xValuesArray = BunchList(xValues, seriesSize, bunchingFactor);
            double[] yValuesArray = BunchList(yValues, seriesSize, bunchingFactor);

            Console.WriteLine(string.Format("Last y value in chart = {0}", xValuesArray.GetUpperBound(0)));

            // Same trimming as AssignCharts: the last added point is removed from both lists. With
            // factors above 1, that point is the final slot of BunchList's output.
            chart.Series[0].Add(xValuesArray, yValuesArray);
            chart.Series[0].XValues.RemoveAt(chart.Series[0].XValues.Count - 1);
            chart.Series[0].YValues.RemoveAt(chart.Series[0].YValues.Count - 1);
            AdjustChartLeftAxisMaximum(chart);
            AdjustChartLeftAxisMinimum(chart);
            chart.Axes.Bottom.Minimum = 0;
            chart.Axes.Bottom.Maximum = chart.Axes.Bottom.MaxXValue;
        }

        /// <summary>
        /// Clears points, header text and zoom history, then resets the per-chart selection so
        /// chart_Paint finds no rectangle to redraw over reloaded data. A chart matching none of
        /// the three stored references is cleared but touches no selection state.
        /// </summary>
        public static void InitializeChartBasicValues(TChart chart)
        {
            ClearChartValues(chart);
            ClearChartTitles(chart);
            chart.Zoom.HistorySteps.Clear();

            // Only the sample branch raises its toggled event; the reference overloads set their
            // flags silently.
            if (chart == SampleChart) { ShowSampleChart(true); SamplePeakSelected = null; SamplePeakSelectedRectangle = null; }
            if (chart == Reference1Chart) { ShowReference1Chart(true); Reference1PeakSelected = null; Reference1PeakSelectedRectangle = null; }
            if (chart == Reference2Chart) { ShowReference2Chart(false); Reference2PeakSelected = null; Reference2PeakSelectedRectangle = null; }
        }

        /// <summary>
        /// This method clears the chart X and Y values.
        /// </summary>
        /// <param name="chart"></param>
        public static void ClearChartValues(TChart chart)
        {
            chart.Series[0].XValues.Clear();
            chart.Series[0].YValues.Clear();
        }

        public static void ClearChartTitles(TChart chart)
        {
            chart.Header.Text = "";
        }

        public static void InitializeChartTitles(TChart chart, string sample)
        {
            // A null or empty sample name leaves the header as it is, which after
            // InitializeChartBasicValues means empty text.
            if (chart == null) return;
            if (string.IsNullOrEmpty(sample)) return;
            // Visibility comes from the per-chart WK flag returned by ShowChartHeader. The font
            // name and size follow the bottom axis labels, and the color follows the series.
            chart.Header.Visible = ShowChartHeader(chart);
            chart.Header.Font.Name = chart.Axes.Bottom.Labels.Font.Name;
            chart.Header.Font.Size = chart.Axes.Bottom.Labels.Font.Size;
            chart.Header.Font.Color = chart.Series[0].Color;

            // Reference #2 always gets the "Reference: " prefix. For the other two charts the CD
            // checks are tried in order, and the first true one picks both prefixes. If none
            // holds, the sample chart gets "Sample Dist: " and reference #1 gets "Reference: ".
            if (chart == Reference2Chart)
            {
                chart.Header.Text = "Reference: " + sample;
                return;
            }

            if (CD.JY())
            {
                if (chart == SampleChart) chart.Header.Text = "Sample Dist: " + sample;
                if (chart == Reference1Chart) chart.Header.Text = "Reference: " + sample;
                return;
            }

            if (CD.PY())
            {
                if (chart == SampleChart) chart.Header.Text = "Sample: " + sample;
                if (chart == Reference1Chart) chart.Header.Text = "Sample Dist: " + sample;
                return;
            }

            if (CD.MY())
            {
                if (chart == SampleChart) chart.Header.Text = "Sample: " + sample;
                if (chart == Reference1Chart) chart.Header.Text = "Reference: " + sample;
                return;
            }

            if (chart == SampleChart) chart.Header.Text = "Sample Dist: " + sample;
            if (chart == Reference1Chart) chart.Header.Text = "Reference: " + sample;
        }

        public static void PerformGotFocusDuties(TChart chart)
        {
            // Records the chart as active, then notifies subscribers with a null sender and the
            // chart as the argument.
            ActiveChart = chart;
            ActiveChartEvent?.Invoke(null, chart);
        }

        /// <summary>
        /// Only stores the type; ActiveChart is set separately by PerformGotFocusDuties.
        /// </summary>
        public static void InitializeActiveChart(VD.GB chart)
        {
            ActiveChartType = chart;
        }

        public static void SynchronizeChartLayout()
        {
            // Sets the four row heights of ChartLayoutPanel from which charts are active. With
            // nothing active the rows are 35, 35, 15, 15. Otherwise row 3 is 15 and rows 0 to 2
            // follow the cases below. With the sample and both references active they are 30, 35,
            // 65. With the sample and only reference #1 active they are 30, 25, 25, because no
            // inner case matches and the 25 defaults stay.
            float topHeight = MainForm.NN;
            float sampleHeight = 25.0f;
            float referencesHeight = 25.0f;
            bool isSampleActive = CD.QY();
            bool isReference1Active = MainForm.Reference1IsActiveReference;
            bool isReference2Active = MainForm.Reference2IsActiveReference;

            // The non-short-circuit & evaluates all three operands, but they are plain locals, so
            // nothing else happens.
            if (  (isSampleActive == false)
                &  (isReference1Active == false)
                &  (isReference2Active == false))
            {
                ChartLayoutPanel.RowStyles[0].Height = 35;
                ChartLayoutPanel.RowStyles[1].Height = 35;
                ChartLayoutPanel.RowStyles[2].Height = 15;
                ChartLayoutPanel.RowStyles[3].Height = 15;
            }
            else
            {
                // Otherwise topHeight keeps MainForm.NN, which then feeds the heights below. With
                // the sample inactive and only reference #2 active, the rows become NN, 85, 85 −
                // NN, 15.
                if (isSampleActive == true)
                {
                    topHeight = 30;
                }

                if (isReference1Active == true && isReference2Active == true)
                {
                    sampleHeight = 65 - topHeight;
                    referencesHeight = 65;
                }

                if (isReference1Active == false && isReference2Active == true)
                {
                    sampleHeight = 85;
                    referencesHeight = 85 - topHeight;
                }

                // With neither reference active, the top row is forced to 30 whatever the sample
                // flag is.
                if (isReference1Active == false && isReference2Active == false)
                {
                    topHeight = 30;
                    sampleHeight = 85;
                    referencesHeight = 85;
                }

                ChartLayoutPanel.RowStyles[0].Height = topHeight;
                ChartLayoutPanel.RowStyles[1].Height = sampleHeight;
                ChartLayoutPanel.RowStyles[2].Height = referencesHeight;
                ChartLayoutPanel.RowStyles[3].Height = 15;
            }
        }

        public static void InitializeChartProperties(TChart chart)
        {
            // Resets the bottom axis to the full X range and the left axis to its computed range.
            // It then drops the zoom history, so an undo cannot go back to a view of the previous
            // data, and calls DL with VD.JB.Equal.
            InitializeBottomAxes(chart);
            InitializeLeftAxesRange(chart);
            chart.Zoom.HistorySteps.Clear();
            DL(VD.JB.Equal);
        }

        public static void InitializeLeftAxes(TChart chart)
        {
            // With WK.P true the minimum follows AdjustChartLeftAxisMinimum. Otherwise it is the
            // data minimum less 7.5% of the full Y span; data from 2 to 42 gives 2 − 3 = −1.
            if (WK.P) AdjustChartLeftAxisMinimum(chart); else chart.Axes.Left.Minimum = ComputeOptimumLeftAxisMin(chart);
        }

        public static void AdjustChartRangeYMinimumMaximumYValues(TChart chart)
        {
            if (chart == null) return;
            // Keeps the bottom axis inside 0 to the largest X before the left minimum is reset;
            // the left maximum is not touched here.
            if (chart.Axes.Bottom.Minimum < 0) chart.Axes.Bottom.Minimum = 0;            
            if (chart.Axes.Bottom.Maximum > chart.Axes.Bottom.MaxXValue) chart.Axes.Bottom.Maximum = chart.Axes.Bottom.MaxXValue;

            // The test is true whenever WK.P is false or WK.J is true, and then the minimum is the
            // fixed WK.X. Otherwise it is the lowest Y less 7.5% of the current axis height. An
            // axis of 0 to 200 with a lowest Y of 5 gives 5 − 15 = −10.
            if ( (WK.P == false) | ((WK.J == true) & (WK.P == true)) )
            {
                chart.Axes.Left.Minimum = (double)WK.X;
            }
            else
            {
                double height = chart.Axes.Left.Maximum - chart.Axes.Left.Minimum;
                chart.Axes.Left.Minimum = chart.Axes.Left.MinYValue - Math.Abs(height * AxisYMinOffsetFactor);
            }
        }

        public static void PerformChartLeftCorrection(TChart chart)
        {
            // With WK.P false the maximum is the data maximum plus 22.5% of itself, so 40 becomes
            // 49. With WK.P true, AdjustChartLeftAxisMaximum decides.
            if (WK.P) AdjustChartLeftAxisMaximum(chart); else chart.Axes.Left.Maximum = ComputeOptimumLeftAxisMax(chart);
        }

        public static void AdjustChartLeftAxisMinimum(TChart chart)
        {
            if (chart == null) return;
            // When WK.P is false or WK.J is true, the minimum is the fixed WK.X converted to
            // double. Otherwise it is the smallest Y in the series, with no padding.
            if ((WK.P == false) | ((WK.J == true) & (WK.P == true)))
            {
                chart.Axes.Left.Minimum = (double)WK.X;
            }
            else
            {
                chart.Axes.Left.Minimum = chart.Axes.Left.MinYValue;
            }
        }

        public static void AdjustChartLeftAxisMaximum(TChart chart)
        {
            if (chart == null) return;
            // Same condition as the minimum. In that case a positive WK.W fixes the maximum, and
            // zero or negative falls back to the largest Y. Otherwise the largest Y is used with
            // no padding.
            if ((WK.P == false) | ((WK.J == true) & (WK.P == true)))
            {
                int width = WK.W;
                if (width > 0)
                {
                    chart.Axes.Left.Maximum = width;
                }
                else
                {
                    chart.Axes.Left.Maximum = chart.Axes.Left.MaxYValue;
                }
            }
            else
            {
                chart.Axes.Left.Maximum = chart.Axes.Left.MaxYValue;
            }
        }

        public static void InitializeBottomAxes(TChart chart)
        {
            // Shows the whole X extent of the loaded points, from 0 to the largest X.
            chart.Axes.Bottom.Minimum = 0;
            chart.Axes.Bottom.Maximum = chart.Axes.Bottom.MaxXValue;
        }

        public static void InitializeLeftAxesRange(TChart chart)
        {
            // Both limits depend only on the WK flags and the series extremes, not on the current
            // axis range, so calling this repeatedly gives the same result.
            InitializeLeftAxes(chart);
            PerformChartLeftCorrection(chart);
        }

        /// <summary>
        /// This method centers the chart bottom axis around the given retention time.
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="retentionTime"></param>
        public static void CenterChartOnRetentionTime(TChart chart, double retentionTime)
        {
            // Shows a window of ±1 around the retention time, clipped to 0 and to the largest X. A
            // time of 0.4 gives 0 to 1.4, and a time of 10 with a largest X of 10.5 gives 9 to
            // 10.5. Clipping shortens the window rather than shifting it.
            if (chart == null) return;
            if (double.IsNaN(retentionTime)) return;

            double chartMax = Double.NaN;
            double minimum = Double.NaN;
            double maximum = Double.NaN;
            double halfWidth = 1.0;

            if (retentionTime - halfWidth < 0)
            {
                minimum = 0;
            }
            else
            {
                minimum = retentionTime - halfWidth;
            }

            chartMax = ComputeMaximumChartXValue(chart);
            if (retentionTime + halfWidth > chartMax)
            {
                maximum = chartMax;
            }
            else
            {
                maximum = retentionTime + halfWidth;
            }

            if (!double.IsNaN(minimum) && !double.IsNaN(maximum)) SynchronizeChartRangeAndLocation(chart, minimum, maximum);
        }

        /// <summary>
        /// This method centers the chart bottom axis around the given retention time using the peak window setting.
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="retentionTime"></param>
        public static void CenterChartOnPeakWindow(TChart chart, double retentionTime)
        {
            if (chart == null) return;
            if (double.IsNaN(retentionTime)) return;

            double chartMax = Double.NaN;
            double minimum = Double.NaN;
            double maximum = Double.NaN;
            // Half of ZK.YZ replaces the fixed 1.0 half-width of CenterChartOnRetentionTime;
            // clipping works the same way.
            double halfWidth = ZK.YZ * 0.5;

            if (retentionTime - halfWidth < 0)
            {
                minimum = 0;
            }
            else
            {
                minimum = retentionTime - halfWidth;
            }

            chartMax = ComputeMaximumChartXValue(chart);
            if (retentionTime + halfWidth > chartMax)
            {
                maximum = chartMax;
            }
            else
            {
                maximum = retentionTime + halfWidth;
            }

            if (!double.IsNaN(minimum) && !double.IsNaN(maximum)) SynchronizeChartRangeAndLocation(chart, minimum, maximum);
        }

        /// <summary>
        /// This method fits the left axis to the values shown in the current bottom axis range.
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="name"></param>
        public static void FitLeftAxisToVisibleRange(TChart chart, string name)
        {
            // Uses the current bottom range to find the extreme Y values shown, then pads them. A
            // visible Y span of 10 to 50 gives a maximum of 50 × 1.225 = 61.25 and a minimum of 10
            // − 40 × 0.075 = 7. The name argument is not read.
            double minimum = chart.Axes.Bottom.Minimum;
            double maximum = chart.Axes.Bottom.Maximum;
            double maxY = ComputeOptimumYValue(chart, minimum, maximum);
            double minY = ComputeOptimumYMinimumValue(chart, minimum, maximum);
            chart.Axes.Left.Maximum = ComputeOptimumLeftAxisMax(maxY);
            chart.Axes.Left.Minimum = ComputeOptimumLeftAxisMin(minY, maxY);
            // VD.JB.Equal matches neither case in IncrementChartMovement, so the limits just set
            // stay as they are.
            IncrementChartMovement(chart, VD.JB.Equal);
        }

        /// <summary>
        /// This method fits the left axis to the values shown in the given bottom axis range.
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="name"></param>
        /// <param name="minimum"></param>
        /// <param name="maximum"></param>
        public static void FitLeftAxisToVisibleRange(TChart chart, string name, double minimum, double maximum)
        {
            // Rejects NaN bounds and empty or reversed ranges before scanning, so a range with min
            // ≥ max never changes the axis.
            if (double.IsNaN(minimum)) return;
            if (double.IsNaN(maximum)) return;
            if (minimum >= maximum) return;

            double maxY = ComputeOptimumYValue(chart, minimum, maximum);
            double minY = ComputeOptimumYMinimumValue(chart, minimum, maximum);
            chart.Axes.Left.Maximum = ComputeOptimumLeftAxisMax(maxY);
            chart.Axes.Left.Minimum = ComputeOptimumLeftAxisMin(minY, maxY);
            IncrementChartMovement(chart, VD.JB.Equal);
        }

        public static void InitializeAll()
        {
            // Resets all three charts to their full ranges and clears their zoom histories, so all
            // three chart references must be non-null.
            InitializeBottomAxes(SampleChart);
            InitializeLeftAxesRange(SampleChart);
            InitializeBottomAxes(Reference1Chart);
            InitializeLeftAxesRange(Reference1Chart);
            InitializeBottomAxes(Reference2Chart);
            InitializeLeftAxesRange(Reference2Chart);
            SampleChart.Zoom.HistorySteps.Clear();
            Reference1Chart.Zoom.HistorySteps.Clear();
            Reference2Chart.Zoom.HistorySteps.Clear();
        }

        public static void SynchronizeChartRangeAndLocation(TChart chart, double minimum, double maximum)
        {
            if (chart == null) return;
            if (double.IsNaN(minimum)) return;
            if (double.IsNaN(maximum)) return;

            // Writes both ends directly, with no ordering or range checks. The Center methods pass
            // values they have already clipped.
            chart.Axes.Bottom.Minimum = minimum;
            chart.Axes.Bottom.Maximum = maximum;
        }

        /// <summary>
        /// Behaves like the public two-value SynchronizeChartRangeAndLocation. InitializeCharts
        /// uses it to copy the sample range onto reference #2.
        /// </summary>
        private static void SetChartRange(TChart chart, double minimum, double maximum)
        {
            if (chart == null) return;
            if (double.IsNaN(minimum)) return;
            if (double.IsNaN(maximum)) return;

            chart.Axes.Bottom.Minimum = minimum;
            chart.Axes.Bottom.Maximum = maximum;
        }

        /// <summary>
        /// This method is used to synchronize the current zoom between charts.
        /// </summary>
        /// <param name="selectedChart"></param>
        /// <param name="otherChart"></param>
        /// <param name="minimum"></param>
        /// <param name="maximum"></param>
        private static void SynchronizeChartRangeAndLocation(TChart selectedChart, TChart otherChart, double minimum, double maximum)
        {
            if (selectedChart == null) return;
            if (otherChart == null) return;
            if (double.IsNaN(minimum)) return;
            if (double.IsNaN(maximum)) return;

            // Maps a range between charts through the two offsets. Sample to a reference adds
            // them, a reference to sample subtracts them, and between references the target comes
            // from the sample chart's current range plus the offsets, ignoring minimum and
            // maximum. For example, sample 2 to 8 with a start offset of 0.5 and an end offset of
            // 1 gives a reference range of 2.5 to 9, and mapping that back gives 2 to 8.
            if (selectedChart == SampleChart && otherChart == Reference1Chart)
            {
                otherChart.Axes.Bottom.Minimum = minimum + ChartStartOffset;
                otherChart.Axes.Bottom.Maximum = maximum + ChartEndOffset;
            }

            if (selectedChart == Reference1Chart && otherChart == SampleChart)
            {
                otherChart.Axes.Bottom.Minimum = minimum - ChartStartOffset;
                otherChart.Axes.Bottom.Maximum = maximum - ChartEndOffset;
            }

            if (selectedChart == SampleChart && otherChart == Reference2Chart)
            {
                otherChart.Axes.Bottom.Minimum = minimum + ChartStartOffset;
                otherChart.Axes.Bottom.Maximum = maximum + ChartEndOffset;
            }

            if (selectedChart == Reference2Chart && otherChart == SampleChart)
            {
                otherChart.Axes.Bottom.Minimum = minimum - ChartStartOffset;
                otherChart.Axes.Bottom.Maximum = maximum - ChartEndOffset;
            }

            if (selectedChart == Reference2Chart && otherChart == Reference1Chart)
            {
                otherChart.Axes.Bottom.Minimum = SampleChart.Axes.Bottom.Minimum + ChartStartOffset;
                otherChart.Axes.Bottom.Maximum = SampleChart.Axes.Bottom.Maximum + ChartEndOffset;
            }

            if (selectedChart == Reference1Chart && otherChart == Reference2Chart)
            {
                otherChart.Axes.Bottom.Minimum = SampleChart.Axes.Bottom.Minimum + ChartStartOffset;
                otherChart.Axes.Bottom.Maximum = SampleChart.Axes.Bottom.Maximum + ChartEndOffset;
            }
        }

        private static void SynchronizeZoomToChart(VD.TI selectedChart, TChart otherChart, double minimum, double maximum)
        {
        }

        private static void synch(VD.TI selectedChart, TChart otherChart, double minimum, double maximum)
        {
        }

        /// <summary>
        /// This method moves the bottom axis range in the given direction.
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="direction"></param>
        public static void IncrementChartLocation(TChart chart, VD.JB direction)
        {
            // Pans by one thirty-second of the visible width. A range of 10 to 42 gives an offset
            // of 1, so Backward yields 9 to 41 and Forward yields 11 to 43.
            double minimum = chart.Axes.Bottom.Minimum;
            double maximum = chart.Axes.Bottom.Maximum;
            double offset = (maximum - minimum) / 32;

            switch (direction)
            {
                case VD.JB.Backward:
                    {
                        // At the left edge nothing moves. If the step would cross 0, the minimum
                        // snaps to 0 and the maximum stays, so 0.5 to 32.5 becomes 0 to 32.5 and
                        // the window widens slightly instead of shifting.
                        if (minimum == 0) return;
                        if (minimum - offset < 0)
                        {
                            chart.Axes.Bottom.Minimum = 0;
                            chart.Axes.Bottom.Maximum = maximum;
                            break;
                        }

                        chart.Axes.Bottom.Minimum = minimum - offset;
                        chart.Axes.Bottom.Maximum = maximum - offset;
                        break;
                    }
                case VD.JB.Forward:
                    {
                        // At the right edge nothing moves. If the step would pass the largest X,
                        // only the maximum is raised to it, and the early return skips the
                        // locked-chart DL call and CD.II below.
                        if (maximum == chart.Axes.Bottom.MaxXValue) return;
                        if (maximum + offset > chart.Axes.Bottom.MaxXValue)
                        {
                            chart.Axes.Bottom.Maximum = chart.Axes.Bottom.MaxXValue;
                            return;
                        }

                        chart.Axes.Bottom.Minimum = minimum + offset;
                        chart.Axes.Bottom.Maximum = maximum + offset;
                        break;
                    }
            }
            // Reached after a full pan and after the clipped Backward case. The lock flag forwards
            // the direction through DL, and WK.J also triggers CD.II.
            if (ChartsAreLockedFlag == true) DL(direction);
            if (WK.J == true) CD.II();
        }

        /// <summary>
        /// This method moves the left axis range in the given direction.
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="direction"></param>
        public static void IncrementChartMovement(TChart chart, VD.JB direction)
        {
            // Shifts the left axis by one thirty-second of its height. A range of 0 to 64 gives an
            // offset of 2, so Backward yields −2 to 62. Any other direction, such as VD.JB.Equal,
            // changes nothing.
            double minimum = chart.Axes.Left.Minimum;
            double maximum = chart.Axes.Left.Maximum;
            double offset = (maximum - minimum) / 32;

            switch (direction)
            {
                case VD.JB.Backward:
                    {
                        chart.Axes.Left.Minimum = minimum - offset;
                        chart.Axes.Left.Maximum = maximum - offset;
                        break; 
                    }

                case VD.JB.Forward:
                    {
                        // Forward is capped by the smallest Y visible in the current bottom range.
                        // With that value at 1 and the axis at 0 to 64, 0 + 2 exceeds 1, so the
                        // minimum stops at 1 while the maximum still rises to 66. Once the minimum
                        // already equals it, the call does nothing.
                        double leftMin = ComputeOptimumYMinimumValue(chart, chart.Axes.Bottom.Minimum, chart.Axes.Bottom.Maximum);
                        if (chart.Axes.Left.Minimum == leftMin) return;
                        if (minimum + offset > leftMin)
                        {
                            chart.Axes.Left.Minimum = leftMin;
                            chart.Axes.Left.Maximum = maximum + offset;
                            break;
                        }
                        else
                        {
                            chart.Axes.Left.Minimum = minimum + offset;
                            chart.Axes.Left.Maximum = maximum + offset;
                            break;
                        }
                    }
            }
        }

        /// <summary>
        /// This method performs the ZOOM OUT or ZOOM IN of a left axis.
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="direction"></param>
        public static void CalculateLeftZoomOut(TChart chart, VD.JB direction)
        {
            // Scales only the maximum: Backward multiplies it by 1.1 (100 becomes 110) and Forward
            // by 0.9 (100 becomes 90), and the minimum stays. A negative maximum moves the other
            // way on screen; −100 becomes −110 going Backward.
            double newMax = chart.Axes.Left.Maximum;

            switch (direction)
            {
                case VD.JB.Backward:
                    chart.Axes.Left.Maximum = newMax + newMax * 0.1;
                    break;
                case VD.JB.Forward:
                    chart.Axes.Left.Maximum = newMax - newMax * 0.1;
                    break;
            }
        }
        
        /// <summary>
        /// This method widens or narrows the bottom axis range.
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="direction"></param>
        public static void ComputeZoomOut(TChart chart, VD.JB direction)
        {
            double maximum = chart.Axes.Bottom.Maximum;
            double minimum = chart.Axes.Bottom.Minimum;
            // Widens or narrows the bottom range by one thirty-second of its width at each end.
            // From 0 to 32 (offset 1), Backward gives 0 to 33, clipped to the largest X, with the
            // minimum held at 0. Forward gives 1 to 31.
            double offset = (maximum - minimum) / 32;
            double chartMax = chart.Axes.Bottom.MaxXValue;

            double? newMinimum = null;
            double? newMaximum = null;

            if (direction == VD.JB.Backward)
            {
                if (minimum - offset <= 0) 
                { 
                    newMinimum = 0.000;
                }
                else
                {
                    newMinimum = minimum - offset;
                }

                if (maximum + offset > chartMax)
                {
                    newMaximum = chartMax;
                }
                else
                {
                    newMaximum = maximum + offset;
                }

                chart.Axes.Bottom.Minimum = (double)newMinimum;
                chart.Axes.Bottom.Maximum = (double)newMaximum;
            }

            if (direction == VD.JB.Forward)
            {
                newMinimum = minimum + offset;
                newMaximum = maximum - offset;

                // Narrowing is skipped when the ends would meet or cross, so repeated Forward
                // steps never invert the range. The locked-chart DL call below runs either way.
                if (newMinimum < newMaximum)
                {
                    chart.Axes.Bottom.Minimum = (double)newMinimum;
                    chart.Axes.Bottom.Maximum = (double)newMaximum;
                }
            }

            if (ChartsAreLockedFlag == true) DL(direction);
        }

        /// <summary>
        /// This method unzooms the passed in chart.
        /// </summary>
        /// <param name="chart"></param>
        public static void UndoChartZoom(TChart chart)
        {
            // When exactly one zoom history step remains, all three charts return to full range
            // and lose their histories. In every case DL is then called with VD.JB.Equal.
            if (chart.Zoom.HistorySteps.Count == 1)
            {
                InitializeAll();
            }
            DL(VD.JB.Equal);
        }

        public static void TurnOffChartGridLines(TChart chart)
        {
            // Both branches hide the bottom and left grids, so the result is the same whatever the
            // current state.
            if (chart.Axes.Bottom.Grid.Visible == true)
            {
                chart.Axes.Bottom.Grid.Visible = false;
                chart.Axes.Left.Grid.Visible = false;
            }
            else
            {
                chart.Axes.Bottom.Grid.Visible = false;
                chart.Axes.Left.Grid.Visible = false;
            }
        }

        public static void ChartsAreLocked()
        {
            // Flips the lock and raises ChartsLockingToggledEvent with the new state. The bool
            // overload below sets it directly and raises the same event.
            if (ChartsAreLockedFlag == true)
            {
                ChartsAreLockedFlag = false;
            }
            else
            {
                ChartsAreLockedFlag = true;
            }
            ChartsLockingToggledEvent?.Invoke(null, ChartsAreLockedFlag);
        }

        public static void ChartsAreLocked(bool isLocked)
        {
            ChartsAreLockedFlag = isLocked;
            ChartsLockingToggledEvent?.Invoke(null, ChartsAreLockedFlag);
        }

        public static void ShowSampleChart()
        {
            // Flips the sample flag and passes the new value to ShowSampleChartToggledEvent
            // subscribers; the two reference toggles below work the same way.
            if (ShowSample == true)
            {
                ShowSample = false;
            }
            else
            {
                ShowSample = true;
            }
            ShowSampleChartToggledEvent?.Invoke(null, ShowSample);
        }

        public static void ShowSampleChart(bool show)
        {
            ShowSample = show;
            ShowSampleChartToggledEvent?.Invoke(null, ShowSample);
        }

        public static void ShowReference1Chart()
        {
            if (ShowReference1 == true)
            {
                ShowReference1 = false;
            }
            else
            {
                ShowReference1 = true;
            }
            ShowReference1ChartToggledEvent?.Invoke(null, ShowReference1);
        }

        public static void ShowReference1Chart(bool show)
        {
            // Sets the flag only. No ShowReference1ChartToggledEvent is raised, unlike the
            // parameterless toggle; the reference #2 overload below behaves the same.
            ShowReference1 = show;
        }

        public static void ShowReference2Chart()
        {
            if (ShowReference2 == true)
            {
                ShowReference2 = false;
            }
            else
            {
                ShowReference2 = true;
            }
            ShowReference2ChartToggledEvent?.Invoke(null, ShowReference2);
        }

        public static void ShowReference2Chart(bool show)
        {
            ShowReference2 = show;
        }

        public static void ShowParaffinsPeakLabels()
        {
            // Each label toggle in this group flips its flag and raises its own event with the new
            // value. The flags take effect in AdjustComponentNameColor.
            if (ShowParaffinsLabels == true)
            {
                ShowParaffinsLabels = false;
            }
            else
            {
                ShowParaffinsLabels = true;
            }
            ShowParaffinsLabelsToggledEvent?.Invoke(null, ShowParaffinsLabels);
        }

        public static void ShowIsoParaffinsPeakLabels()
        {
            if (ShowIsoParaffinsLabels == true)
            {
                ShowIsoParaffinsLabels = false;
            }
            else
            {
                ShowIsoParaffinsLabels = true;
            }
            ShowIsoParaffinsLabelsToggledEvent?.Invoke(null, ShowIsoParaffinsLabels);
        }

        public static void ShowAromaticsPeakLabels()
        {
            if (ShowAromaticsLabels == true)
            {
                ShowAromaticsLabels = false;
            }
            else
            {
                ShowAromaticsLabels = true;
            }
            ShowAromaticsLabelsToggledEvent?.Invoke(null, ShowAromaticsLabels);
        }

        public static void ShowNaphthenesPeakLabels()
        {
            if (ShowNaphthenesLabels == true)
            {
                ShowNaphthenesLabels = false;
            }
            else
            {
                ShowNaphthenesLabels = true;
            }
            ShowNaphthenesLabelsToggledEvent?.Invoke(null, ShowNaphthenesLabels);
        }

        public static void ShowOlefinsPeakLabels()
        {
            if (ShowOlefinsLabels == true)
            {
                ShowOlefinsLabels = false;
            }
            else
            {
                ShowOlefinsLabels = true;
            }
            ShowOlefinsLabelsToggledEvent?.Invoke(null, ShowOlefinsLabels);
        }

        public static void ShowOxygenatesPeakLabels()
        {
            if (ShowOxygenatesLabels == true)
            {
                ShowOxygenatesLabels = false;
            }
            else
            {
                ShowOxygenatesLabels = true;
            }
            ShowOxygenatesLabelsToggledEvent?.Invoke(null, ShowOxygenatesLabels);
        }

        public static void ShowUnknownsPeakLabels()
        {
            if (ShowUnknownsLabels == true)
            {
                ShowUnknownsLabels = false;
            }
            else
            {
                ShowUnknownsLabels = true;
            }
            ShowUnknownsLabelsToggledEvent?.Invoke(null, ShowUnknownsLabels);
        }

        public static void ShowPlusPeakLabels()
        {
            if (ShowPlusComponentLabels == true)
            {
                ShowPlusComponentLabels = false;
            }
            else
            {
                ShowPlusComponentLabels = true;
            }
            ShowPlusComponentLabelsToggledEvent?.Invoke(null, ShowPlusComponentLabels);
        }

        public static void MarkChartPeaks(Graphics3D graphics, TChart inChart = null)
        {
            // Does nothing unless MainForm.ShowPeakLabels is true. The wait cursor is shown while
            // labeling, and the form's saved cursor is put back at the end.
            if (MainForm.ShowPeakLabels == false) return;

            System.Windows.Forms.Cursor currentCursor = MainForm.Cursor;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            string fontName = WK.L;
            float fontSize = WK.G;
            bool markFirst = false;
            // A null chart argument labels every chart whose CD check passes. A given chart labels
            // only itself, because each block needs either a match or markFirst.
            if (inChart == null) markFirst = true;

            if ((CD.QY()) && ((inChart == SampleChart) | (markFirst == true)))
            {
                if (markFirst == true)
                {
                    // inChart is reassigned inside each block, so later blocks compare against the
                    // chart set here. markFirst keeps them running anyway.
                    inChart = SampleChart;
                }

                List<Peak> peaks = new List<Peak>();
                peaks = global::A.UE.DK();                    
                foreach (Peak peak in peaks)
                {
                    // Rejected peaks, and peaks on or outside the visible bottom limits, are
                    // skipped, so labels appear only strictly inside the current window.
                    if (peak.RejectPeak == true) continue;
                    if (peak.RetentionTime <= inChart.Axes.Bottom.Minimum) continue;
                    if (peak.RetentionTime >= inChart.Axes.Bottom.Maximum) continue;

                    AddLabelsTo(peak, inChart, graphics, fontName, fontSize);
                }
            }

            if ((CD.OY()) && ((inChart == Reference1Chart) | (markFirst == true)))
            {
                if (markFirst == true)
                {
                    inChart = Reference1Chart;
                }

                List<Peak> peaks = new List<Peak>();
                peaks = global::A.NZ.UT();
                foreach (Peak peak in peaks)
                {
                    if (peak.RejectPeak == true) continue;
                    if (peak.RetentionTime <= inChart.Axes.Bottom.Minimum) continue;
                    if (peak.RetentionTime >= inChart.Axes.Bottom.Maximum) continue;

                    AddLabelsTo(peak, inChart, graphics, fontName, fontSize);
                }
            }

            if ((CD.XY()) && ((inChart == Reference2Chart) | (markFirst == true)))
            {
                if (markFirst == true)
                {
                    inChart = Reference2Chart;
                }

                List<Peak> peaks = new List<Peak>();
                peaks = global::A.XZ.P();
                foreach (Peak peak in peaks)
                {
                    if (peak.RejectPeak == true) continue;
                    if (peak.RetentionTime <= inChart.Axes.Bottom.Minimum) continue;
                    if (peak.RetentionTime >= inChart.Axes.Bottom.Maximum) continue;

                    AddLabelsTo(peak, inChart, graphics, fontName, fontSize);
                }
            }

            System.Windows.Forms.Cursor.Current = currentCursor;
        }

        /// <summary>
        /// Labels sample peaks on the given chart without the CD.QY gate. inChart must be non-null,
        /// since its axis range is read for every peak. CD.KH decides whether labels take group
        /// colors or stay black.
        /// </summary>
        public static void MarkSampleChartPeaks(Graphics3D graphics, TChart inChart = null)
        {
            string fontName = WK.L;
            float fontSize = WK.G;
            List<Peak> peaks = new List<Peak>();
            peaks = global::A.UE.DK();
            bool markFirst = CD.KH();

            foreach (Peak peak in peaks)
            {
                if (peak.RejectPeak == true) continue;
                if (peak.RetentionTime <= inChart.Axes.Bottom.Minimum) continue;
                if (peak.RetentionTime >= inChart.Axes.Bottom.Maximum) continue;

                AddLabelsTo(peak, inChart, graphics, fontName, fontSize, markFirst);
            }
        }

        /// <summary>
        /// Add the peak name to the graph indicating a peak exists at a certain points.
        /// Note: Not all peaks will be labeled. If the selection is for all peak names 
        /// to be drawn and they fall on or no chart will they be drawn.
        /// </summary>
        /// <param name="component"></param>
        /// <param name="chart"></param>
        /// <param name="graphics"></param>
        /// <param name="fontName"></param>
        /// <param name="fontSize"></param>
        public static void AddLabelsTo(Peak component, TChart chart, Graphics3D graphics, string fontName, float fontSize)
        {
            // Maps the peak's group through ID.VE to a VD.EI value, takes the color from ID.ZE,
            // and converts the retention time to a series index before drawing.
            if (component == null) return;
            if (chart == null) return;
            if (graphics == null) return;

            Color fontColor = Color.Black;
            VD.EI group = VD.EI.Unknown;
            group = ID.VE(component.Group);
            fontColor = ID.ZE(group);
            int index = ComputePointIndex(chart, component.RetentionTime);
            string componentName = component.Name;
            // Only on ReportingImageChart can a switched-off group have its color forced to black.
            // The drawn text comes from TR inside DrawComponentSelectedLabel, not from
            // componentName.
            if (chart == ReportingImageChart) AdjustComponentNameColor(group, ref componentName, ref fontColor);
            DrawComponentSelectedLabel(chart, index, fontColor, component, group, graphics, fontName, fontSize);
        }

        /// <summary>
        /// Add the peak name to the chart indicating a peak exists at a certain point.
        /// Note: All peaks will be labeled. If the selection is for all peaks to be drawn then
        /// all peaks ill be drawn.
        /// </summary>
        /// <param name="component"></param>
        /// <param name="chart"></param>
        /// <param name="graphics"></param>
        /// <param name="fontName"></param>
        /// <param name="fontSize"></param>
        /// <param name="markFirst"></param>
        public static void AddLabelsTo(Peak component, TChart chart, Graphics3D graphics, string fontName, float fontSize, bool markFirst)
        {
            if (component == null) return;
            if (chart == null) return;
            if (graphics == null) return;

            Color fontColor = Color.Black;
            VD.EI group = VD.EI.Unknown;
            group = ID.VE(component.Group);
            // With markFirst false, the label stays black and no group switch is consulted.
            if (markFirst == true) fontColor = ID.ZE(group);
            int index = ComputePointIndex(chart, component.RetentionTime);

            DrawComponentSelectedLabel(chart, index, fontColor, component, group, graphics, fontName, fontSize);
        }

        public static void AdjustComponentNameColor(VD.EI group, ref string label, ref Color color)
        {
            // Each group whose show flag is off gets an empty label and black color. At most one
            // branch matches, since group holds a single value, and groups not listed keep their
            // inputs.
            if ((group == VD.EI.Paraffins) && (ShowParaffinsLabels == false))
            {
                label = "";
                color = Color.Black;
            }
            if ((group == VD.EI.IsoParaffins) && (ShowIsoParaffinsLabels == false))
            {
                label = "";
                color = Color.Black;
            }
            if ((group == VD.EI.Aromatics) && (ShowAromaticsLabels == false))
            {
                label = "";
                color = Color.Black;
            }
            if ((group == VD.EI.Naphthenes) && (ShowNaphthenesLabels == false))
            {
                label = "";
                color = Color.Black;
            }
            if ((group == VD.EI.Olefins) && (ShowOlefinsLabels == false))
            {
                label = "";
                color = Color.Black;
            }
            if ((group == VD.EI.Oxygenates) && (ShowOxygenatesLabels == false))
            {
                label = "";
                color = Color.Black;
            }
            if ((group == VD.EI.Unknown) && (ShowUnknownsLabels == false))
            {
                label = "";
                color = Color.Black;
            }
            if ((group == VD.EI.Plus) && (ShowPlusComponentLabels == false))
            {
                label = "";
                color = Color.Black;
            }
        }

        public static void DrawComponentSelectedLabel(TChart chart, int pointIndex, Color color, Peak component, VD.EI group, Graphics3D graphics, string fontName, float fontSize)
        {
            // The index must lie inside both the X and Y lists, and the retention time strictly
            // inside the visible range, or nothing is drawn. These checks also guard the index
            // lookups below.
            if (component == null) return;
            if (component.RejectPeak) return;
            if (pointIndex < 0) return;
            if (pointIndex >= chart.Series[0].XValues.Count) return;
            if (pointIndex >= chart.Series[0].YValues.Count) return;
            if (component.RetentionTime <= chart.Axes.Bottom.Minimum) return;
            if (component.RetentionTime >= chart.Axes.Bottom.Maximum) return;

            string componentName = TR(group, component, chart);

            double stringWidth = chart.Graphics3D.TextWidth(componentName);
            double stringHeight = chart.Graphics3D.TextHeight(componentName);
            // Pixel coordinates of the point at that index. Screen Y grows downward, so a smaller
            // yLoc is higher on the chart.
            double xLoc = chart.Axes.Bottom.CalcXPosValue(chart.Series[0].XValues[pointIndex]);
            double yLoc = chart.Axes.Left.CalcYPosValue(chart.Series[0].YValues[pointIndex]);

            // The text is drawn rotated by 90 degrees, so its height runs horizontally; shifting
            // left by half of it centers the label on the point.
            xLoc = xLoc - stringHeight/2;

            // When a label rising from the point would cross the top of the plot, it is moved down
            // to start at the axis minimum instead.
            if (ShowSampleTickLines(chart, yLoc, stringWidth))
            {
                yLoc = chart.Axes.Left.CalcYPosValue(chart.Axes.Left.Minimum);
            }

            graphics.Font.Name = fontName;
            graphics.Font.Size = System.Convert.ToInt32(fontSize);
            graphics.Font.Color = color;
            // Both branches set bold, so every group's label is bold.
            if (group == VD.EI.Olefins)
            {
                graphics.Font.Bold = true;
            }
            else
            {
                graphics.Font.Bold = true;
            }

            // A failure in RotateLabel is written to the console and swallowed, so the caller's
            // loop goes on to the remaining peaks.
            try
            {
                graphics.RotateLabel(System.Convert.ToInt32(xLoc), System.Convert.ToInt32(yLoc), componentName, 90);
            }
            catch (Exception eX)
            {
                Console.WriteLine(eX);
            }
            
        }

        /// <summary>
        /// This method removes the peak selected rectangle from the currently selected chart.
        /// </summary>
        /// <param name="chart"></param>
        public static void ClearChartPeakSelectedRectangle(TChart chart)
        {
            // Clears only the stored rectangle. The selected peak stays, so chart_Paint or a later
            // draw can rebuild the rectangle.
            if (chart == SampleChart) SamplePeakSelectedRectangle = null;
            if (chart == Reference1Chart) Reference1PeakSelectedRectangle = null;
            if (chart == Reference2Chart) Reference2PeakSelectedRectangle = null;
        }

        /// <summary>
        /// This method stores the selected peak for the chart and draws its selected rectangle.
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="peak"></param>
        public static void DrawSampleSelectedPeakSelectedLine(TChart chart, Peak peak)
        {
            if (peak == null) return;
            if (chart == null) return;

            // The peak is stored even when it is rejected, but only a peak that is not rejected
            // gets a rectangle.
            if (chart == SampleChart) SamplePeakSelected = peak;
            if (chart == Reference1Chart) Reference1PeakSelected = peak;
            if (chart == Reference2Chart) Reference2PeakSelected = peak;

            if (peak == null) return;
            if (peak.RejectPeak == true) return;

            DrawChartSelectedPeakRectangle(chart, peak);
        }

        /// <summary>
        /// This method draws the chart peak selected rectangle.
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="peak"></param>
        public static void DrawChartSelectedPeakRectangle(TChart chart, Peak peak)
        {
            if (chart == null) return;
            if (peak == null) return;

            // The previous rectangle is cleared first, so a failed box computation leaves no stale
            // rectangle stored.
            ClearChartPeakSelectedRectangle(chart);

            if (chart == SampleChart) SamplePeakSelected = peak;
            if (chart == Reference1Chart) Reference1PeakSelected = peak;
            if (chart == Reference2Chart) Reference2PeakSelected = peak;

            int areaControlX = 0;
            int areaControlWidth = 0;
            int areaControlY = 0;
            int areaControlHeight = 0;
            bool rectNotCreated = false;
            ComputePeakBackgroundSelectedBox(chart, peak, ref areaControlX, ref areaControlWidth, ref areaControlY, ref areaControlHeight, ref rectNotCreated);
            if (rectNotCreated == true) return;

            Graphics3D graphics = chart.Graphics3D;
            // Fill color is WK.O converted from a Win32 color value, made opaque, then passed with
            // 30 to ID.EE. The outline uses a red dotted pen.
            Color selectedColor = Color.FromArgb(255, System.Drawing.ColorTranslator.FromWin32(WK.O));            
            graphics.BackColor = ID.EE(selectedColor, 30);
            graphics.Pen.Style = System.Drawing.Drawing2D.DashStyle.Dot;
            graphics.Pen.Color = Color.Red;
            // areaControlHeight receives the bottom pixel row from
            // ComputePeakBackgroundSelectedBox, so subtracting the top row gives the height. A top
            // of 80 and a bottom of 300 give a box 220 pixels high.
            RectangleF? test = new RectangleF(areaControlX, areaControlY, areaControlWidth, areaControlHeight - areaControlY);
            graphics.RectangleF((RectangleF)test);
            if (chart == SampleChart) SamplePeakSelectedRectangle = test;
            if (chart == Reference1Chart) Reference1PeakSelectedRectangle = test;
            if (chart == Reference2Chart) Reference2PeakSelectedRectangle = test;
            
            // The chart is refreshed after the rectangle has been drawn and stored for its chart.
            ReDrawChart(chart);
        }

        /// <summary>
        /// This method paints the selected peaks peak rectangle in the chart.
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="chart"></param>
        public static void chart_Paint(Graphics3D graphics, TChart chart)
        {
            // Redraws the stored selection on each paint, recomputing the box from the current
            // axes so it follows panning and zooming. It stops when the chart's rectangle is
            // unset, when there is no selected peak, or when the retention time lies outside the
            // visible range, ends included.
            if ((chart == SampleChart)  &  (!SamplePeakSelectedRectangle.HasValue) ) return;
            if ((chart == Reference1Chart) &  (!Reference1PeakSelectedRectangle.HasValue)) return;
            if ((chart == Reference2Chart) &  (!Reference2PeakSelectedRectangle.HasValue)) return;

            Peak dhaSelectedPeak = null;
            if (chart == SampleChart) dhaSelectedPeak = SamplePeakSelected;
            if (chart == Reference1Chart) dhaSelectedPeak = Reference1PeakSelected;
            if (chart == Reference2Chart) dhaSelectedPeak = Reference2PeakSelected;

            if (dhaSelectedPeak == null) return;
            double retentionTime = dhaSelectedPeak.RetentionTime;
            if (retentionTime < chart.Axes.Bottom.Minimum) return;
            if (retentionTime > chart.Axes.Bottom.Maximum) return;

            int startX = 0;
            int width = 0;
            int startY = 0;
            int pointY = 0;
            bool rectNotCreated = false;

            // Same box logic as DrawChartSelectedPeakRectangle, with pointY holding the bottom
            // pixel row.
            ComputePeakBackgroundSelectedBox(chart, dhaSelectedPeak, ref startX, ref width, ref startY, ref pointY, ref rectNotCreated);

            if (rectNotCreated == true) return;
            Color selectedColor = Color.FromArgb(255, System.Drawing.ColorTranslator.FromWin32(WK.O));
            graphics.BackColor = ID.EE(selectedColor, 30);
            graphics.Pen.Style = System.Drawing.Drawing2D.DashStyle.Dot;
            graphics.Pen.Color = Color.Red;
            RectangleF? test = new RectangleF(startX, startY, width, pointY - startY);
            graphics.RectangleF((RectangleF)test);

            // The newly computed rectangle replaces the stored one, so hit tests see the box at
            // the current zoom.
            if (chart == SampleChart) SamplePeakSelectedRectangle = test;
            if (chart == Reference1Chart) Reference1PeakSelectedRectangle = test;
            if (chart == Reference2Chart) Reference2PeakSelectedRectangle = test;
        }

        /// <summary>
        /// This method removes the selected peak rectanlge when the chart is regenerated.
        /// </summary>
        /// <param name="chart"></param>
        public static void RemoveChartSelectedPeak(TChart chart)
        {
            // Returns early if the chart's rectangle is already unset. For a chart that is none of
            // the three, ClearChartPeakSelectedRectangle has no effect either.
            if ((chart == SampleChart) & (SamplePeakSelectedRectangle.HasValue == false)) return;
            if ((chart == Reference1Chart) & (Reference1PeakSelectedRectangle.HasValue == false)) return;
            if ((chart == Reference2Chart) & (Reference2PeakSelectedRectangle.HasValue == false)) return;

            ClearChartPeakSelectedRectangle(chart);
        }

        /// <summary>
        /// This method computes the peak selected rectangle for the specified chart.
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="peak"></param>
        /// <param name="startX"></param>
        /// <param name="width"></param>
        /// <param name="startY"></param>
        /// <param name="pointY"></param>
        /// <param name="rectNotCreated"></param>
        private static void ComputePeakBackgroundBox(TChart chart, Peak peak, ref int startX, ref int width, ref int startY, ref int pointY, ref bool rectNotCreated)
        {
            // Computes the same box as ComputePeakBackgroundSelectedBox with three differences. It
            // reports success from the start, it does not hold the bottom edge above the axis
            // floor, and it does not check that the start index stays at or below the end index.
            rectNotCreated = false;
            if (chart == null) return;
            if (peak == null) return;

            double retentionTime = peak.RetentionTime;
            double min = Double.NaN;
            // The X window is the retention time ± Window, clipped to the visible bottom range. A
            // retention of 5, a Window of 0.2 and a visible range of 4.9 to 10 give 4.9 to 5.2.
            if ((retentionTime - peak.Window) < chart.Axes.Bottom.Minimum)
            {
                min = chart.Axes.Bottom.Minimum;
            }
            else
            {
                min = retentionTime - peak.Window;
            }

            double max = Double.NaN;
            if ((retentionTime + peak.Window) > chart.Axes.Bottom.Maximum)
            {
                max = chart.Axes.Bottom.Maximum;
            }
            else
            {
                max = retentionTime + peak.Window;
            }

            int indexOfPeak = ComputePointIndex(chart, retentionTime);
            int indexOfMin = ComputePointIndex(chart, min);
            int indexOfMax = ComputePointIndex(chart, max);
            // The window's ends are kept on the series, as ComputePointIndex can fall outside it.
            indexOfMin = Math.Max(indexOfMin, 0);
            indexOfMax = Math.Min(indexOfMax, chart.Series[0].XValues.Count - 1);
            if ((WK.A == true))
            {
                pointY = chart.Axes.Left.CalcYPosValue(chart.Axes.Left.Minimum);
            }
            else
            {
                pointY = chart.Axes.Left.CalcYPosValue(chart.Series[0].YValues[indexOfMin]);
            }

            if ((WK.S == true))
            {
                startY = chart.Axes.Left.CalcYPosValue(chart.Axes.Left.Maximum);
            }
            else
            {
                startY = chart.Axes.Left.CalcYPosValue(chart.Series[0].YValues[indexOfPeak]);
            }

            startX = chart.Axes.Bottom.CalcXPosValue(chart.Series[0].XValues[indexOfMin]);
            width = chart.Axes.Bottom.CalcXPosValue(chart.Series[0].XValues[indexOfMax]) - startX;
            rectNotCreated = false;
        }

        /// <summary>
        /// This method computes the peak selected rectangle for the specified chart.
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="peak"></param>
        /// <param name="startX"></param>
        /// <param name="width"></param>
        /// <param name="startY"></param>
        /// <param name="pointY"></param>
        /// <param name="rectNotCreated"></param>
        private static void ComputePeakBackgroundSelectedBox(TChart chart, Peak peak, ref int startX, ref int width, ref int startY, ref int pointY, ref bool rectNotCreated)
        {
            // Starts as not created, so the early null returns report failure; only the final line
            // marks success.
            rectNotCreated = true;
            if (chart == null) return;
            if (peak == null) return;

            double retentionTime = peak.RetentionTime;
            double min = Double.NaN;
            if ((retentionTime - peak.Window) < chart.Axes.Bottom.Minimum)
            {
                min = chart.Axes.Bottom.Minimum;
            }
            else
            {
                min = retentionTime - peak.Window;
            }

            double max = Double.NaN;
            if ((retentionTime + peak.Window) > chart.Axes.Bottom.Maximum)
            {
                max = chart.Axes.Bottom.Maximum;
            }
            else
            {
                max = retentionTime + peak.Window;
            }

            int indexOfPeak = 0;
            int indexOfMin = 0;
            int indexOfMax = 0;

            indexOfPeak = ComputePointIndex(chart, retentionTime);
            indexOfMin = ComputePointIndex(chart, min);
            indexOfMax = ComputePointIndex(chart, max);
            // The window's ends are kept on the series, as ComputePointIndex can fall outside it.
            indexOfMin = Math.Max(indexOfMin, 0);
            indexOfMax = Math.Min(indexOfMax, chart.Series[0].XValues.Count - 1);
            // With WK.A true, the bottom edge sits on the axis minimum. Otherwise it sits at the Y
            // of the window's first point, held no lower than the axis-minimum pixel, since a
            // larger pixel value is lower on screen.
            if ((WK.A == true))
            {
                pointY = chart.Axes.Left.CalcYPosValue(chart.Axes.Left.Minimum);
            }
            else
            {
                pointY = chart.Axes.Left.CalcYPosValue(chart.Series[0].YValues[indexOfMin]);
                if (pointY > chart.Axes.Left.CalcYPosValue(chart.Axes.Left.Minimum)) pointY = chart.Axes.Left.CalcYPosValue(chart.Axes.Left.Minimum);
            }

            // With WK.S true, the top edge sits on the axis maximum; otherwise it is at the peak's
            // own Y value.
            if ((WK.S == true))
            {
                startY = chart.Axes.Left.CalcYPosValue(chart.Axes.Left.Maximum);
            }
            else
            {
                startY = chart.Axes.Left.CalcYPosValue(chart.Series[0].YValues[indexOfPeak]);
            }

            // A window whose start index is past its end index yields no box and leaves
            // rectNotCreated true.
            if (indexOfMin > indexOfMax) return;

            // startX and width span the first and last points of the window in pixels. They are
            // left unchanged on every early return.
            startX = chart.Axes.Bottom.CalcXPosValue(chart.Series[0].XValues[indexOfMin]);
            width = chart.Axes.Bottom.CalcXPosValue(chart.Series[0].XValues[indexOfMax]) - startX;
            rectNotCreated = false;
        }

        #region Build Colors for Charts and Peaks

        /// <summary>
        /// This method builds the colors for the forma code chart peaks.
        /// </summary>
        public static void BuildColorsPeaks()
        {
            // Must run before these group colors are read, since they start as default colors.
            ParaffinColor = ID.TE(WK.B);
            IsoparaffinColor = ID.TE(WK.I);
            AromaticColor = ID.TE(WK.R);
            NaphtheneColor = ID.TE(WK.D);
            OlefinColor = ID.TE(WK.K);
            OxygenateColor = ID.TE(WK.Y);
            PlusColor = ID.TE(WK.F);
            UnknownColor = ID.TE(WK.H);
        }

        #endregion Build Colors for Charts and Peaks

        #region Get and Set Items

        /// <summary>
        /// This method returns the currently active chart.
        /// </summary>
        /// <returns></returns>
        public static TChart GetActiveChart()
        {
            return ActiveChart;
        }

        /// <summary>
        /// This method returns the currently active chart type.
        /// </summary>
        /// <returns></returns>
        public static VD.GB GetActiveChartType()
        {
            return ActiveChartType;
        }

        #endregion Get and set items.

        #endregion Public Sub and Functions

        #region Private Sub and Functions

        #region Chart Spacial Logic

        /// <summary>
        /// This method determines if the selection is a right to left selection.
        /// </summary>
        /// <param name="chart"></param>
        /// <returns></returns>
        public static bool IsRightToLeft(TChart chart)
        {
            // Returns true whenever the release X is left of the press X and the Y values differ;
            // equal Y values give false. Charts other than the three stored ones give false.
            if (chart == SampleChart)
            {
                if (SampleChartMouseUpY < SampleChartMouseDownY & SampleChartMouseUpX < SampleChartMouseDownX)
                    return true;
                else if(SampleChartMouseUpY > SampleChartMouseDownY & SampleChartMouseUpX < SampleChartMouseDownX)
                    return true;
                else
                    return false;
            }

            if (chart == Reference1Chart)
            {
                if (Reference1ChartMouseUpY < Reference1ChartMouseDownY & Reference1ChartMouseUpX < Reference1ChartMouseDownX)
                    return true;
                else if(Reference1ChartMouseUpY > Reference1ChartMouseDownY & Reference1ChartMouseUpX < Reference1ChartMouseDownX)
                    return true;
                else
                    return false;
            }

            if (chart == Reference2Chart)
            {
                if (Reference2ChartMouseUpY < Reference2ChartMouseDownY & Reference2ChartMouseUpX < Reference2ChartMouseDownX)
                    return true;
                else if(Reference2ChartMouseUpY > Reference2ChartMouseDownY & Reference2ChartMouseUpX < Reference2ChartMouseDownX)
                    return true;
                else
                    return false;
            }

            return false;
        }

        /// <summary>
        /// This method determines if the selection is a left to right selection.
        /// </summary>
        /// <param name="chart"></param>
        /// <returns></returns>
        public static bool IsLeftToRight(TChart chart)
        {
            if (chart == SampleChart)
            {
                // Needs the release to be both right of and below the press in screen coordinates.
                // A press at (100, 50) with a release at (200, 120) gives true; a release at (200,
                // 40) gives false.
                if (SampleChartMouseUpY > SampleChartMouseDownY & SampleChartMouseUpX > SampleChartMouseDownX) return true;

                return false;
            }

            if (chart == Reference1Chart)
            {
                if (Reference1ChartMouseUpY > Reference1ChartMouseDownY & Reference1ChartMouseUpX > Reference1ChartMouseDownX) return true;

                return false;
            }

            if (chart == Reference2Chart)
            {
                if (Reference2ChartMouseUpY > Reference2ChartMouseDownY & Reference2ChartMouseUpX > Reference2ChartMouseDownX) return true;

                return false;
            }

            return false;
        }

        /// <summary>
        /// This method determines if the chart is zoomable is not.
        /// </summary>
        /// <param name="chart"></param>
        /// <returns></returns>
        public static bool IsChartZoomable(TChart chart)
        {
            // True when there is zoom history, TeeChart reports a zoom, or the bottom range falls
            // short of 0 to the largest X at either end.
            if ((chart.Zoom.HistorySteps.Count > 0)) return true;
            if ((chart.Zoom.Zoomed == true)) return true;
            if ((chart.Axes.Bottom.Minimum > 0)) return true;
            if ((chart.Axes.Bottom.Maximum < ComputeMaximumChartXValue(chart))) return true;

            return false;
        }

        /// <summary>
        /// This method determines if the charts are locks is or isn't true.
        /// </summary>
        /// <returns></returns>
        public static bool AreChartsLocked()
        {
            return ChartsAreLockedFlag;
        }

        /// <summary>
        /// This method determines if the label would extend above the top of the chart.
        /// </summary>
        /// <param name="chart"></param>
        /// <param name="valueY"></param>
        /// <param name="width"></param>
        /// <returns></returns>
        public static bool ShowSampleTickLines(TChart chart, double valueY, double width)
        {
            // valueY is a pixel row and width is the label's text length. Screen rows decrease
            // upward, so valueY − width is where the rotated label would end, and a row above the
            // axis-maximum row means it would leave the plot.
            double maxY = chart.Axes.Left.CalcYPosValue(chart.Axes.Left.Maximum);
            if ((valueY - width) < maxY) return true;

            return false;            
        }

        /// <summary>
        /// True when a sample rectangle and peak are stored and the mouse X lies within the
        /// recomputed box, ends included; mouse Y is not checked. The two reference versions below
        /// work the same way on their own state.
        /// </summary>
        public static bool DeterminePeakSelectionDrawableSample(TChart chart, MouseEventArgs e)
        {
            if (SamplePeakSelectedRectangle.HasValue == false) return false;
            if (SamplePeakSelected == null) return false;

            int offsetX = 0;
            int width = 0;
            int offsetY = 0;
            int windowHeight = 0;
            bool isNotCreated = false;
            ComputePeakBackgroundSelectedBox(chart, SamplePeakSelected, ref offsetX, ref width, ref offsetY, ref windowHeight, ref isNotCreated);
            if (isNotCreated == true) return false;

            if ((e.Location.X < offsetX) | (e.Location.X > (offsetX + width))) return false;

            return true;
        }

        public static bool DeterminePeakSelectionDrawableReference1(TChart chart, MouseEventArgs e)
        {
            if (Reference1PeakSelectedRectangle.HasValue == false) return false;
            if (Reference1PeakSelected == null) return false;

            int offsetX = 0;
            int width = 0;
            int offsetY = 0;
            int windowHeight = 0;
            bool isNotCreated = false;
            ComputePeakBackgroundSelectedBox(chart, Reference1PeakSelected, ref offsetX, ref width, ref offsetY, ref windowHeight, ref isNotCreated);
            if (isNotCreated == true) return false;

            if ((e.Location.X < offsetX) | (e.Location.X > (offsetX + width))) return false;

            return true;
        }

        public static bool DeterminePeakSelectionDrawableReference2(TChart chart, MouseEventArgs e)
        {
            if (Reference2PeakSelectedRectangle.HasValue == false) return false;
            if (Reference2PeakSelected == null) return false;

            int offsetX = 0;
            int width = 0;
            int offsetY = 0;
            int windowHeight = 0;
            bool isNotCreated = false;
            ComputePeakBackgroundSelectedBox(chart, Reference2PeakSelected, ref offsetX, ref width, ref offsetY, ref windowHeight, ref isNotCreated);
            if (isNotCreated == true) return false;

            if ((e.Location.X < offsetX) | (e.Location.X > (offsetX + width))) return false;

            return true;
        }

        /// <summary>
        /// This method determines if the chart object is in fact a chart object and not
        /// the chart caption object.
        /// </summary>
        /// <param name="chart"></param>
        /// <returns></returns>
        public static bool IsTrueChart(TChart chart)
        {
            // Returns true only when the chart's selected peak exists and its Name is empty; no
            // selection, or a named peak, gives false.
            if (chart == null) return false;

            if ((chart == SampleChart) && (SamplePeakSelected != null))
            {
                if (SamplePeakSelected.Name == "") return true;
            }

            if ((chart == Reference1Chart) && (Reference1PeakSelected != null))
            {
                if (Reference1PeakSelected.Name == "") return true;
            }

            if ((chart == Reference2Chart) && (Reference2PeakSelected != null))
            {
                if (Reference2PeakSelected.Name == "") return true;
            }

            return false;
        }

        /// <summary>
        /// This method is used to detect if the chart has a peak selected rectangle that has
        /// been manually assigned.
        /// </summary>
        /// <param name="chart"></param>
        /// <returns></returns>
        public static bool DoesChartHavePeakSelectedAssigned (TChart chart)
        {

            if (chart == null) return false;

            // Reports the selected peak's IsUserAssigned flag; a chart with no selected peak gives
            // false.
            if ((chart == SampleChart) && (SamplePeakSelected != null))
            {
                return SamplePeakSelected.IsUserAssigned;
            }

            if ((chart == Reference1Chart) && (Reference1PeakSelected != null))
            {
                return Reference1PeakSelected.IsUserAssigned;
            }

            if ((chart == Reference2Chart) && (Reference2PeakSelected != null))
            {
                return Reference2PeakSelected.IsUserAssigned;
            }            

            return false;
        }

        /// <summary>
        /// This method is responsible for determining if the chart header will or 
        /// won't be shown.
        /// </summary>
        /// <param name="chart"></param>
        /// <returns></returns>
        public static bool ShowChartHeader (TChart chart)
        {
            // Header visibility for each chart comes from WK.M, WK.VZ and WK.ZZ; any other chart
            // gets false.
            if (chart == SampleChart)
            {
                return WK.M;
            }

            if (chart == Reference1Chart)
            {
                return WK.VZ;
            }

            if (chart == Reference2Chart)
            {
                return WK.ZZ;
            }

            return false;
        }

        /// <summary>
        /// Turns a retention time into a series index as rounded(time × K × 1000) − 1, divided by
        /// the chart's bunch factor when UseBunching is true, using integer division. For example,
        /// with K = 2 and a factor of 3, a time of 1.5 gives (3000 − 1) / 3 = 999.
        /// </summary>
        public static int ComputePointIndex(TChart chart, double rtimeValue)
        {
            int index = 0;

            if (chart == SampleChart || chart == ReportingImageChart)
            {
                index = SampleChartBunchFactor;
                if (UseBunching == false) index = 1;
                NU temp = new NU();
                double factor = 0.0;
                factor = temp.K;
                // For the sample chart, unless global::A.ML.V is SX.VA or SX.RA, an exact X match
                // is tried first and used if its index is above 0. Otherwise the formula is
                // applied without the bunch divisor.
                if (global::A.ML.V == SX.VA || global::A.ML.V == SX.RA)
                {
                    return ((Convert.ToInt32(rtimeValue * factor * 1000) - 1)) /index;
                }
                else
                {
                    int pointIndex = chart.Series[0].XValues.IndexOf(rtimeValue);
                    if (pointIndex > 0) return pointIndex;
                    return Convert.ToInt32(rtimeValue * factor * 1000) - 1;
                }
            }

            if (chart == Reference1Chart)
            {
                index = Reference1ChartBunchFactor;
                if (UseBunching == false) index = 1;
                QU temp = new QU();
                double factor = 0.0;
                factor = temp.K;
                return ((Convert.ToInt32(rtimeValue * factor * 1000) - 1)) / index;
            }

            if (chart == Reference2Chart)
            {
                index = Reference2ChartBunchFactor;
                if (UseBunching == false) index = 1;
                CU temp = new CU();
                double factor = 0.0;
                factor = temp.K;
                return ((Convert.ToInt32(rtimeValue * factor * 1000) - 1)) / index;
            }

            // A chart that is none of the three, nor the reporting chart, maps every time to index
            // 0.
            return 0;
        }



        #endregion Chart Spacial Logic

        #region Chart Linear Logic

        /// <summary>
        /// Keeps about 400 points or fewer. Up to 400 points keeps every one (factor 1); above
        /// that, integer division gives 1000 → 2, 1199 → 2 and 1200 → 3. It never returns less than
        /// 1, so BunchList and ComputePointIndex can divide by it.
        /// </summary>
        public static int ComputeBunchingFactor(int size)
        {
            if (size <= 400) return 1;

            return size / 400;
        }

        public static int GetDynamicCount_OBSOLETE(dynamic values)
        {
            // Counts the items by enumerating the dynamic value; null gives 0.
            int count = 0;

            if (values == null) return count;

            foreach (var value in values)
            {
                count++;
            }

            return count;
        }

        /// <summary>
        /// Walks left from the peak's index in steps of 10 and returns the first Y that is not
        /// below the average of the 15 points starting at that index. From index 35 it checks 35,
        /// 25, 15 and 5, then returns double.MaxValue if none qualifies; index 0 itself is never
        /// checked.
        /// </summary>
        private static double FindSimdisPeakHeightTerms(TChart chart, Peak peak)
        {
            // Sentinels: a null chart or a negative index gives double.MinValue, and a null peak
            // gives double.MaxValue.
            if (chart == null) return double.MinValue;
            if (peak == null) return double.MaxValue;

            int peakRTIndex = ComputePointIndex(chart, peak.RetentionTime);
            if (peakRTIndex < 0) return double.MinValue;

            double peakY = chart.Series[0].YValues[peakRTIndex];
            int window = peakRTIndex;

            while (window > 0)
            {
                double windowY = chart.Series[0].YValues[window];
                double averageY = FindAverageYValueForWindow(chart, window, 15);

                if (windowY < averageY)
                {
                    window -= 10;
                    continue;
                }

                return windowY;
            }

            return double.MaxValue;
        }

        /// <summary>
        /// Averages |window| points starting at current, going back for a negative window and
        /// forward for a positive one, and stops at the ends of the series. Current 10 with window
        /// 15 averages indexes 10 to 24. A window of 0, or no points read, gives double.MaxValue.
        /// </summary>
        private static double FindAverageYValueForWindow(TChart chart, int current, int window)
        {
            if (chart == null) return double.MinValue;
            if (current < 0) return double.MaxValue;

            double previousSum = 0.0;
            double previousY = 0.0;
            int count = 0;
            int count2 = chart.Series[0].YValues.Count;

            if (window < 0)
            {
                for (int index = current; index > current + window; index -= 1)
                {
                    if (index < 0)
                    {
                        break;
                    }

                    previousY = chart.Series[0].YValues[index];
                    count++;
                    previousSum += previousY;
                }
            }

            if (window > 0)
            {
                for (int index = current; index < current + window; index += 1)
                {
                    if (index >= count2)
                    {
                        break;
                    }

                    previousY = chart.Series[0].YValues[index];
                    count++;
                    previousSum += previousY;
                }
            }

            if (count == 0) return double.MaxValue;

            return previousSum / count;
        }

        public static double ComputeOptimumYValue(TChart chart, double min, double max)
        {
            double maxY = double.MinValue;

            // Scans in series order and stops at the first X above max, so the X values must
            // ascend. Returns the largest Y with X in [min, max], or double.MinValue when no point
            // falls there.
            for (int index = 0; index < chart.Series[0].XValues.Count; index += 1)
            {
                if (chart.Series[0].XValues.Value[index] > max)
                {
                    break;
                }
                if (chart.Series[0].XValues.Value[index] >= min)
                {
                    if (chart.Series[0].YValues.Value[index] > maxY) maxY = chart.Series[0].YValues.Value[index];
                }
            }

            return maxY;
        }

        public static double ComputeOptimumYMinimumValue(TChart chart, double min, double max)
        {
            // Starts from the largest Y in the series, so an empty range returns that value rather
            // than a sentinel. Otherwise it returns the smallest Y in [min, max], using the same
            // ascending-X scan.
            double minY = chart.Axes.Left.MaxYValue;

            for (int index = 0; index < chart.Series[0].XValues.Count; index += 1)
            {
                if (chart.Series[0].XValues.Value[index] > max)
                {
                    break;
                }
                if (chart.Series[0].XValues.Value[index] >= min)
                {
                    if (chart.Series[0].YValues.Value[index] < minY) minY = chart.Series[0].YValues.Value[index];
                }
            }

            return minY;
        }

        public static double ComputeMaximumChartXValue(TChart chart)
        {
            return chart.Axes.Bottom.MaxXValue;
        }

        public static double ComputeOptimumLeftAxisMin(TChart chart)
        {
            double min = chart.Axes.Left.MinYValue;
            double max = chart.Axes.Left.MaxYValue;
            return ComputeOptimumLeftAxisMin(min, max);
        }

        public static double ComputeOptimumLeftAxisMax(TChart chart)
        {
            double max = chart.Axes.Left.MaxYValue;
            return ComputeOptimumLeftAxisMax(max);
        }

        /// <summary>
        /// Pads downward by 7.5% of the span: min 10 and max 50 give 10 − 3 = 7.
        /// </summary>
        public static double ComputeOptimumLeftAxisMin(double min, double max)
        {
            double height = max - min;
            return min - height * AxisYMinOffsetFactor;
        }

        /// <summary>
        /// The argument is the Y value to pad and grows by 22.5% of itself, so 40 gives 49 and −40
        /// gives −49.
        /// </summary>
        public static double ComputeOptimumLeftAxisMax(double min)
        {
            return min + min * AxisYMaxOffsetFactor;
        }

        /// <summary>
        /// For the sample chart, returns the RI of the peak that global::A.UE.HK gives for the
        /// bottom axis minimum, or double.MinValue when there is none. Other charts give
        /// double.MaxValue.
        /// </summary>
        private static double ComputeOptimumSampleNameBasedOn(TChart chart)
        {
            Peak peak = null;

            if (chart == SampleChart)
            {
                peak = global::A.UE.HK(chart.Axes.Bottom.Minimum);
                if (peak != null)
                {
                    return (double)peak.RI;
                }
                else
                {
                    return double.MinValue;
                }
            }

            return double.MaxValue;
        }

        /// <summary>
        /// Same lookup using the bottom axis maximum, except that a missing peak gives
        /// double.MaxValue, as do other charts.
        /// </summary>
        private static double ComputeOptimumSampleNameBasedOn_2(TChart chart)
        {
            Peak peak = null;

            if (chart == SampleChart)
            {
                peak = global::A.UE.HK(chart.Axes.Bottom.Maximum);
                if (peak != null)
                {
                    return (double)peak.RI;
                }
                else
                {
                    return double.MaxValue;
                }
            }

            return double.MaxValue;
        }

        #region Chart Point Data

        /// <summary>
        /// This method bunches the series XValues series and stores it off in another series.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="size"></param>
        /// <param name="bunchingFactor"></param>
        /// <returns></returns>
        public static double[] BunchList(List<double> list, int size, int bunchingFactor)
        {
            // Keeps every bunchingFactor-th value, starting at index 0, in an array of size /
            // bunchingFactor slots. With size 9 and factor 3, positions 0 and 3 fill slots 0 and
            // 1, and the loop stops when tempCounter reaches the upper bound 2, leaving slot 2 at
            // 0.
            double[] temp = new double[size / bunchingFactor];
            int tempCounter = 0;
            int listCounter = 0;

            if (bunchingFactor > 1)
            {
                foreach (double value in list)
                {
                    if (listCounter % bunchingFactor == 0)
                    {
                        temp[tempCounter] = value;
                        tempCounter += 1;
                    }
                    if (tempCounter == temp.GetUpperBound(0))
                    {
                        break;
                    }
                    listCounter += 1;

                }
            }

            // With factor 1, copies the first size values in order. A list shorter than size
            // leaves the remaining slots at 0.
            if (bunchingFactor == 1)
            {
                foreach (double value in list)
                {
                    if (tempCounter == size) break;
                    temp[tempCounter] = value;
                    tempCounter += 1;
                }
            }

            return temp;
        }

        #endregion Chart Point Data

        #region Image Support

        /// <summary>
        /// This method creates an image from the current sample chart using the current chart image size factors.
        /// It then returns a list containing that image.
        /// </summary>
        /// <returns></returns>
        public static List<HL> CreateChartImage()
        {
            // Clears ChartImageForm, then builds and shows a UL over SampleChart. The UL has to
            // set ChartImageForm itself before F() is called on it, since nothing else here
            // assigns it. The form is closed and the reference cleared once the image list is
            // taken.
            ChartImageForm = null;
            Form test = new UL(SampleChart);
            test.Show();
            List<HL> images = ChartImageForm.F();
            test.Close();
            ChartImageForm = null;

            return images;
        }

        #endregion Image Support

        #endregion Chart Linear Logic

        #endregion Private Sub and Functions
    }
}
