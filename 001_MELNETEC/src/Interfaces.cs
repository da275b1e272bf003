/*
 * Defines two plain data holders for band pass distribution values, each implementing an interface
 * of the same name prefixed with I. Every property only reads or writes its own backing field,
 * with no validation, derived values or links between the two classes. Keeping the values
 * consistent is left to the code that fills them.
 */
namespace MELNETEC
{
    /// <summary>
    /// Item in Band Pass distribution
    /// </summary>
    public class BPDistItem : IBPDistItem
    {
        private double _bpc;
        private double _bpf;
        private double _percent;
        private double _time;
        /// <summary>
        /// Both flags start false and all doubles start at 0 until a caller sets them.
        /// </summary>
        private bool _fbp;
        private bool _ibp;

        public double BPC
        {
            get { return _bpc; }
            set { _bpc = value; }
        }
        public double BPF
        {
            get { return _bpf; }
            set { _bpf = value; }
        }
        public double Percent
        {
            get { return _percent; }
            set { _percent = value; }
        }
        public double Time
        {
            get { return _time; }
            set { _time = value; }
        }
        public bool FBP
        {
            get { return _fbp; }
            set { _fbp = value; }
        }
        public bool IBP
        {
            get { return _ibp; }
            set { _ibp = value; }
        }
    }
    /// <summary>
    /// Recording in Band Pass distribution
    /// </summary>
    public class BPDistRec : IBPDistRec
    {
        private double _accum;
        /// <summary>
        /// Each v-prefixed field is separate storage beside its unprefixed counterpart, and nothing
        /// here copies or compares them. Accum is likewise never updated by the class itself.
        /// </summary>
        private double _bpc, _bpf, _percent, _time, _vBpc, _vBpf, _vPercent, _vTime;

        public double Accum
        {
            get { return _accum; }
            set { _accum = value; }
        }
        public double BPC
        {
            get { return _bpc; }
            set { _bpc = value; }
        }
        public double BPF
        {
            get { return _bpf; }
            set { _bpf = value; }
        }
        public double Percent
        {
            get { return _percent; }
            set { _percent = value; }
        }
        public double Time
        {
            get { return _time; }
            set { _time = value; }
        }
        public double vBPC
        {
            get { return _vBpc; }
            set { _vBpc = value; }
        }
        public double vBPF
        {
            get { return _vBpf; }
            set { _vBpf = value; }
        }
        public double vPercent
        {
            get { return _vPercent; }
            set { _vPercent = value; }
        }
        public double vTime
        {
            get { return _vTime; }
            set { _vTime = value; }
        }
    }
}
