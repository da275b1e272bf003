/*
 * Defines four plain data holders, each implementing a matching interface, for named formula
 * entries, major-peak search ranges, measured peaks with their matched components, and
 * primary/secondary retention references. Every property is a bare get/set over a private field
 * with no checks, so any value, including NaN, negative numbers or null strings, is stored exactly
 * as given. Only PeakItem has a constructor; the other classes start with default field values (0
 * for numbers, null for strings). Instances share no state with one another, apart from any
 * ComponentItem object that callers assign to more than one peak.
 */
namespace MELNETEC
{
    /// <summary>
    /// Holds just a name, which stays null until a caller sets it.
    /// </summary>
    public class FormulaItem : IFormulaItem
    {
        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }

    /// <summary>
    /// All numeric fields start at 0 and Name starts null; the setters do not check that MinValue
    /// is at most MaxValue or that IndexRange is non-negative, so code that needs an ordered range
    /// must check it itself.
    /// </summary>
    public class MajorPeakItem : IMajorPeakItem
    {
        private double _indexRange;
        private double _maxValue;
        private double _minValue;
        private double _targetIndex;
        private string _name;
        private int _sType;

        public double IndexRange
        {
            get { return _indexRange; }
            set { _indexRange = value; }
        }

        public double MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; }
        }

        public double MinValue
        {
            get { return _minValue; }
            set { _minValue = value; }
        }

        public double TargetIndex
        {
            get { return _targetIndex; }
            set { _targetIndex = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Stored as the integer given, with no range check; it is 0 until set.
        /// </summary>
        public int SType
        {
            get { return _sType; }
            set { _sType = value; }
        }
    }

    /// <summary>
    /// Most members are doubles that start at 0 until set; the three component slots are the only
    /// members given objects when a peak is constructed.
    /// </summary>
    public class PeakItem : IPeakItem
    {
        private double _amount;
        private double _area;
        private double _areaPercent;
        private double _aSymmetry;
        private double _base;
        private double _dhaMolPercent;
        private double _dhaVolumePercent;
        private double _dhaWeightPercent;
        private double _efficiency;
        private double _height;
        private double _heightPercent;
        private double _massOnColumn;
        private double _peakEnd;
        private double _peakStart;
        private double _time;
        private double _volume;
        private double _width;
        private double _window;
        private string _name;
        private bool _nLock;
        /// <summary>
        /// The constructor fills all three slots with new objects, but the setters accept any
        /// reference, including null or an object already used by another slot or another peak, in
        /// which case both share it.
        /// </summary>
        private ComponentItem _component;
        private ComponentItem _component2;
        private ComponentItem _component3;

        public double Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        public double Area
        {
            get { return _area; }
            set { _area = value; }
        }

        public double AreaPercent
        {
            get { return _areaPercent; }
            set { _areaPercent = value; }
        }

        public double Asymmetry
        {
            get { return _aSymmetry; }
            set { _aSymmetry = value; }
        }

        public double Base
        {
            get { return _base; }
            set { _base = value; }
        }

        public double DHAMolPercent
        {
            get { return _dhaMolPercent; }
            set { _dhaMolPercent = value; }
        }

        public double DHAVolumePercent
        {
            get { return _dhaVolumePercent; }
            set { _dhaVolumePercent = value; }
        }

        public double DHAWeightPercent
        {
            get { return _dhaWeightPercent; }
            set { _dhaWeightPercent = value; }
        }

        public double Efficiency
        {
            get { return _efficiency; }
            set { _efficiency = value; }
        }

        public double Height
        {
            get { return _height; }
            set { _height = value; }
        }

        public double HeightPercent
        {
            get { return _heightPercent; }
            set { _heightPercent = value; }
        }

        public double Mass_On_Column
        {
            get { return _massOnColumn; }
            set { _massOnColumn = value; }
        }

        public double PeakEnd
        {
            get { return _peakEnd; }
            set { _peakEnd = value; }
        }

        public double PeakStart
        {
            get { return _peakStart; }
            set { _peakStart = value; }
        }

        public double Time
        {
            get { return _time; }
            set { _time = value; }
        }

        public double Volume
        {
            get { return _volume; }
            set { _volume = value; }
        }

        public double Width
        {
            get { return _width; }
            set { _width = value; }
        }

        public double Window
        {
            get { return _window; }
            set { _window = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public bool NLock
        {
            get { return _nLock; }
            set { _nLock = value; }
        }

        /// <summary>
        /// Returns the stored reference itself, so changing members of the returned object changes
        /// this peak's component directly.
        /// </summary>
        public ComponentItem Component
        {
            get { return _component; }
            set { _component = value; }
        }

        public ComponentItem Component2
        {
            get { return _component2; }
            set { _component2 = value; }
        }

        public ComponentItem Component3
        {
            get { return _component3; }
            set { _component3 = value; }
        }

        /// <summary>
        /// Builds a peak whose component slots are ready to read right away, so callers can reach
        /// Component.Name without first checking for null.
        /// </summary>
        public PeakItem()
        {
            // Each peak gets its own three ComponentItem instances, so editing one peak's
            // components does not affect another peak unless a setter later swaps in a shared
            // object.
            _component = new ComponentItem();
            _component2 = new ComponentItem();
            _component3 = new ComponentItem();

            // Only the first component has its fields set here, to empty strings and zeros;
            // Component2 and Component3 keep whatever values ComponentItem gives them on
            // construction.
            _component.Name = string.Empty;
            _component.Group = string.Empty;
            _component.Retention_Index = 0.0;
            _component.Response_Factor = 0.0;
            _component.Molecular_Weight = 0.0;
            _component.Relative_Density = 0.0;
            _component.Boil_Point_C = 0.0;
            _component.Octane_Value = 0;

            // Sets NLock to false, the same value a bool field already has by default.
            _nLock = false;
        }
    }

    /// <summary>
    /// Keeps a primary name, retention time and percent window next to a secondary name, times and
    /// window; nothing here computes one set from the other, so each value must be assigned
    /// separately.
    /// </summary>
    public class PrimaryItem : IPrimaryItem
    {
        private double _percentWindow;
        private double _retentionTime;
        private double _secondaryPercentWindow;
        private double _secondaryRelativeRetentionTime;
        private double _secondaryRetentionTime;
        /// <summary>
        /// Free text with no restriction on its content; it stays null until set.
        /// </summary>
        private string _foundBy;
        private string _name;
        private string _secondaryName;


        public double Percent_Window
        {
            get { return _percentWindow; }
            set { _percentWindow = value; }
        }

        public double Retention_Time
        {
            get { return _retentionTime; }
            set { _retentionTime = value; }
        }

        public double Secondary_Percent_Window
        {
            get { return _secondaryPercentWindow; }
            set { _secondaryPercentWindow = value; }
        }

        /// <summary>
        /// Stored on its own; it is not derived from Retention_Time and Secondary_Retention_time,
        /// nor are those derived from it.
        /// </summary>
        public double Secondary_Relative_Retention_Time
        {
            get { return _secondaryRelativeRetentionTime; }
            set { _secondaryRelativeRetentionTime = value; }
        }

        public double Secondary_Retention_time
        {
            get { return _secondaryRetentionTime; }
            set { _secondaryRetentionTime = value; }
        }

        public string FoundBy
        {
            get { return _foundBy; }
            set { _foundBy = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Secondary_Name
        {
            get { return _secondaryName; }
            set { _secondaryName = value; }
        }
    }
}
