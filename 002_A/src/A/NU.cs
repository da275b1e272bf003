using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The sample's data object, under the name its callers use for PrimaryDhaData: it keeps no
    /// state and reads and writes the shared store EH.PF, so a new NU sees what an earlier one set
    /// and UE.I clears them all. The short names are the store's: K the points per second, Y, F
    /// and H the first, second and third peak lists, U the components, N the file the data was
    /// opened from or saved to. UIReferenceComponents is the peak list F. The get_X()/set_X(v)
    /// forms the callers also use are in DataAccessors.
    /// </summary>
    public sealed class NU : JF
    {
        private readonly PrimaryDhaData data = new PrimaryDhaData();

        public NU()
        {
        }

        public MELNETEC.DHAObject DHAObj
        {
            get { return this.data.DHAObj; }
            set { this.data.DHAObj = value; }
        }

        public string Filename
        {
            get { return this.data.Filename; }
            set { this.data.Filename = value; }
        }

        public string SampleName
        {
            get { return this.data.SampleName; }
            set { this.data.SampleName = value; }
        }

        public int PeakCount
        {
            get { return this.data.PeakCount; }
            set { this.data.PeakCount = value; }
        }

        public int PointCount
        {
            get { return this.data.PointCount; }
            set { this.data.PointCount = value; }
        }

        public object RetentionTimes
        {
            get { return this.data.RetentionTimes; }
            set { this.data.RetentionTimes = value; }
        }

        public object RawPointValues
        {
            get { return this.data.RawPointValues; }
            set { this.data.RawPointValues = value; }
        }

        public netCDF_AX.Collection Peaks
        {
            get { return this.data.Peaks; }
            set { this.data.Peaks = value; }
        }

        public double K
        {
            get { return this.data.Factor; }
            set { this.data.Factor = value; }
        }

        public List<Peak> Y
        {
            get { return this.data.FirstResults; }
            set { this.data.FirstResults = value; }
        }

        public List<Peak> F
        {
            get { return this.data.SecondResults; }
            set { this.data.SecondResults = value; }
        }

        public List<Peak> UIReferenceComponents
        {
            get { return this.data.SecondResults; }
            set { this.data.SecondResults = value; }
        }

        public List<Peak> H
        {
            get { return this.data.ThirdResults; }
            set { this.data.ThirdResults = value; }
        }

        public List<ComponentInfo> U
        {
            get { return this.data.Annotations; }
            set { this.data.Annotations = value; }
        }

        public string N
        {
            get { return this.data.Note; }
            set { this.data.Note = value; }
        }
    }
}
