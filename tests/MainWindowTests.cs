/*
 * Calls FB's chart and toggle members the way XT's buttons do and checks their visible effects: a
 * chart's left-axis maximum, and the bool values passed by two static events.
 */
using System;
using A;
using Steema.TeeChart;
using Steema.TeeChart.Styles;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The main window's chart tools, through FB's short names as XT calls them.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void YZoomButtonsScaleTheChartMaximum()
        {
            // A chart with one series and a left maximum of 10 gives a known starting point.
            TChart chart = new TChart();
            chart.Series.Add(new FastLine());
            chart.Axes.Left.Maximum = 10;

            FB.QL(chart, VD.JB.F);   // XT.UX
            Assert.Equal(9, chart.Axes.Left.Maximum, 9);
            FB.QL(chart, VD.JB.H);   // XT.NX
            Assert.Equal(9.9, chart.Axes.Left.Maximum, 9);
        }

        [Fact]
        public void LockAndLabelTogglesRaiseTheEventsXTColoursItsButtonsBy()
        {
            // These are nullable, so an event that never fires leaves null and fails the check
            // instead of passing as false.
            bool? locked = null, paraffins = null;
            EventHandler<bool> onLock = (s, v) => locked = v;
            EventHandler<bool> onParaffins = (s, v) => paraffins = v;
            FB.FE += onLock;
            FB.CE += onParaffins;
            try
            {
                // The lock state is read first because it is shared and its starting value is not
                // fixed.
                bool before = FB.TI();
                FB.GL();   // XT.YX, the lock button WZ
                Assert.Equal(!before, locked);
                Assert.Equal(!before, FB.TI());
                // A second toggle restores the shared lock state for other tests.
                FB.GL();

                bool shown = FB.ShowParaffinsLabels;
                FB.EB();   // XT.JO, the paraffins button PE
                Assert.Equal(!shown, paraffins);
                FB.EB();
                Assert.Equal(shown, paraffins);
            }
            finally
            {
                // The handlers come off the static events, so they don't run during later tests.
                FB.FE -= onLock;
                FB.CE -= onParaffins;
            }
        }
    }
}
