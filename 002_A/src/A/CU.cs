/*
 * Gives access to one chromatogram's data through two kinds of storage. The properties from DHAObj
 * to K forward to a SecondaryDhaData object that belongs to the instance. The properties from
 * AnalyteInfFileName on forward to the static store EH.VH. A value set through one of these later
 * properties is therefore seen by every CU instance, while the earlier properties stay separate
 * per instance.
 */
using System.Collections.Generic;

namespace A
{
    /// <summary>
    /// The second reference's data object, under the name DragonAPI.XZ and FB use for
    /// SecondaryDhaData: it keeps no state and reads and writes the shared store EH.VH, which
    /// XZ.ResetGlobals clears. K and SampleRate are both the points per second.
    /// </summary>
    public sealed class CU : JF
    {
        /// <summary>
        /// Each CU creates its own SecondaryDhaData, and the readonly field is never reassigned, so
        /// every forwarding property above K acts on that one object for the instance's whole life.
        /// </summary>
        private readonly SecondaryDhaData data = new SecondaryDhaData();

        public CU()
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

        public double SampleRate
        {
            get { return this.data.Factor; }
            set { this.data.Factor = value; }
        }

        /// <summary>
        /// K is a second name for the same Factor value that SampleRate uses. Setting K to 2.5
        /// makes SampleRate read 2.5, and setting SampleRate changes K the same way.
        /// </summary>
        public double K
        {
            get { return this.data.Factor; }
            set { this.data.Factor = value; }
        }

        /// <summary>
        /// From here on, reads and writes go to EH.VH and not to data, so a value set through one
        /// CU instance replaces the value for all instances.
        /// </summary>
        public string AnalyteInfFileName
        {
            get { return EH.VH.AnalyteInfFileName; }
            set { EH.VH.AnalyteInfFileName = value; }
        }

        public List<Peak> mBarcodeAcqPeakList
        {
            get { return EH.VH.mBarcodeAcqPeakList; }
            set { EH.VH.mBarcodeAcqPeakList = value; }
        }

        public List<Peak> m_Peaks
        {
            get { return EH.VH.m_Peaks; }
            set { EH.VH.m_Peaks = value; }
        }

        /// <summary>
        /// The name of this property differs from the store member it reaches, which is PeakPairM
        /// without the m_ prefix.
        /// </summary>
        public List<Peak> m_PeakPairM
        {
            get { return EH.VH.PeakPairM; }
            set { EH.VH.PeakPairM = value; }
        }

        public List<ComponentInfo> CalConstants
        {
            get { return EH.VH.CalConstants; }
            set { EH.VH.CalConstants = value; }
        }
    }
}
