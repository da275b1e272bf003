/*
 * Loads a batch file's object through GF.V and copies its sample file name, sample name, peak and
 * point counts, plot times, plot points and peaks onto the view model given at construction.
 */
using DragonBaseLib;
using DragonDHA;
using EKLib;
using System.Windows.Forms;
using DHA_Analysis;

namespace A
{
    public sealed partial class DZ
    {
        private readonly JF _viewModel;

        public DZ(JF viewModel)
        {
            this._viewModel = viewModel;
        }

        /// <summary>
        /// Overwrites these view model fields on each call and also keeps the loaded object, so
        /// later readers see the data these copied values came from.
        /// </summary>
        public void Z(string todoBatchFilename)
        {
            MELNETEC.DHAObject dhaobj = GF.V(todoBatchFilename);
            this._viewModel.DHAObj = dhaobj;
            this._viewModel.Filename = dhaobj.SampleFileName;
            this._viewModel.SampleName = dhaobj.SampleName;
            this._viewModel.PeakCount = dhaobj.PeakCount;
            this._viewModel.PointCount = dhaobj.PointCount;
            this._viewModel.RetentionTimes = dhaobj.PlotTimes;
            this._viewModel.RawPointValues = dhaobj.PlotPoints;
            this._viewModel.Peaks = dhaobj.Peaks;
        }
    }


}
