/*
 * Holds a large set of analysis settings and data as one mutable object: numeric thresholds and a
 * time window, report and output switches stored as ints, boolean options, sample and file
 * strings, netCDF_AX collections, plot arrays, a raw netCDF handle, and Methods and Report
 * objects. Field initializers run first, and then the constructor hands all remaining setup to
 * InitializeDHAObject. Every property except SampleDate is a plain pass-through to one private
 * field, with no validation, no change notification and no copying. Callers therefore read and
 * write the shared state directly, and the setters can be called in any order.
 */
using netCDF_AX;
using System;
using static Microsoft.Win32.Registry;
using static System.IO.Directory;

namespace MELNETEC
{
    public partial class DHAObject : IDHAObject, IDisposable
    {
        #region Private Data Members

        #region Private Properties

        /// <summary>
        /// These three fields have no public property below, so only members of the class itself
        /// can read or change them, including members declared in other parts of this partial
        /// class.
        /// </summary>
        private bool _isDHA;
        private double _IsampleRate;
        private double _sampleRate;
        private double _areaReject;
        private double _chartRepSpace;
        private double _csvBPPrecision;
        private double _endAtTime;
        private double _internalStandardAmount;
        /// <summary>
        /// The five thresholds are independent doubles, each mapped one-to-one to an X_Thresh style
        /// property. Nothing ties them together or limits their range, so negative values and NaN
        /// are stored as given.
        /// </summary>
        private double _aThresh;
        private double _iThresh;
        private double _nThresh;
        private double _oThresh;
        private double _xThresh;
        private double _normalizationFactor;
        private double _rawMax;
        private double _rawMin;
        private double _rejectAllUnknownsThresh;
        private double _rejectComponentsThresh;
        private double _sampleWeight;
        private double _sampleDensity;
        private double _startAtTime;
        private double _reportSummaryBPDistributionIncrement;
        private double _outputBPDistributionIncrement;
        /// <summary>
        /// The counts are kept separately from the collections and arrays they describe. Changing
        /// them never resizes or checks _peaks, _points or _times, and changing those never updates
        /// the counts.
        /// </summary>
        private int _peakCount;
        private int _pointCount;
        private int _rejectComponentsUnit;
        private int _reportPrecision;
        /// <summary>
        /// The report and output switches are held as ints rather than bools. Any int value is
        /// stored, and a switch that InitializeDHAObject does not assign stays at the C# default of
        /// 0.
        /// </summary>
        private int _reportDetailPages;
        private int _reportDetailComponents;
        private int _reportDetailOxies;
        private int _reportDetailWtDensity;
        private int _reportDetailGrpMass;
        private int _reportDetailGrpVol;
        private int _reportDetailGrpMol;
        private int _reportDetailDienes;
        private int _reportDetailD7900;
        private int _reportSummaryPages;
        private int _reportSummaryGroupTotals;
        private int _reportSummaryOxygen;
        private int _reportSummaryMSA;
        private int _reportSummaryPercentCarbon;
        private int _reportSummaryPercentHydrogen;
        private int _reportSummaryPercentOxygen;
        private int _reportSummaryRVP;
        private int _reportSummaryTotalAverageMW;
        private int _reportSummaryTotalAverageRD;
        private int _reportSummaryBromineNumber;
        private int _reportSummaryBromineIndex;
        private int _reportSummaryDieneValue;
        private int _reportSummaryEstimatedOctane;
        private int _reportSummaryDragonOctane;
        private int _reportSummaryPMI;
        private int _reportSummaryMAV;
        private int _reportSummaryFormulaResults;
        private int _reportIncludeChromatogram;
        private int _reportScaleYtoHighestPeak;
        private int _reportPeakLabelsInBlack;
        private int _reportMinutesPerPage;
        private int _reportSumPlusPeaks;
        private int _reportSumPeaksPerD5134;
        private int _reportIncludeUnknowns;
        private int _reportNumberOfCopies;
        private int _outputCreateCSV;
        private int _outputCreateTAB;
        private int _outputExcludeDateFromFileNames;
        private int _outputCreateLimsDownload;
        private int _outputLimsDownloadIsCSV;
        private int _outputCreateValuePair;
        private int _outputValuePairNameIsPerFoldersAndFileSetting;
        /// <summary>
        /// The boolean options start as false unless InitializeDHAObject assigns them.
        /// </summary>
        private bool _d5134;
        private bool _applyNormToForm;
        private bool _enablePlusComponents;
        private bool _excludeAromatics;
        private bool _excludeBPDist;
        private bool _excludeCSVDate;
        private bool _excludeOlefins;
        private bool _excludeOxygenates;
        private bool _isReference;
        private bool _rejectAllUnknowns;
        private bool _rejectComponentsByAmount;
        private bool _repCSV;
        private bool _repProcess;
        private bool _repTab;
        /// <summary>
        /// String fields start as null until they are assigned. Code that reads one before setup,
        /// such as code that builds a path, receives null rather than an empty string.
        /// </summary>
        private string _analysisDate;
        private string _csvConfig;
        private string _csvFolderName;
        private string _csvUserExtension;
        private string _dhaFileName;
        private string _instrumentID;
        private string _internalStandardName;
        private string _firmwareRev;
        private string _location;
        private string _operator;
        private string _processFileName;
        private string _processFolderName;
        private string _referenceFileName;
        private string _referenceFolder;
        private string _sampleDate;
        private string _sampleID;
        private string _sampleIDComment;
        private string _sampleName;
        private string _sampleFileName;
        private string _reportDefaultPrinter;
        private string _outputLegacyFormat;
        private string _outputLimsDirectory;
        private string _outputLimsAlternateFileExtension;
        private string _outputValuePairFileName;
        private string _outputValuePairAlternateFileExtension;
        private string _outputValuePairDirectory;
        /// <summary>
        /// The collection fields are references that start as null. Each property below hands out
        /// and replaces the same reference, so changes a caller makes through one reference are
        /// seen by every other holder.
        /// </summary>
        private netCDF_AX.Collection _bpDist;
        private netCDF_AX.Collection _comments;
        private netCDF_AX.Collection _components;
        private netCDF_AX.Collection _formulas;
        private netCDF_AX.Collection _idRanges;
        private netCDF_AX.Collection _majorPeaks;
        private netCDF_AX.Collection _peaks;
        private netCDF_AX.Collection _references;
        /// <summary>
        /// Held as dynamic so an array of any element type can be stored and indexed; a wrong
        /// element type fails at run time rather than at compile time.
        /// </summary>
        private dynamic _points;
        /// <summary>
        /// Paired with _points through PlotTimes but stored on its own, so nothing here keeps the
        /// two arrays the same length.
        /// </summary>
        private dynamic _times;

        /// <summary>
        /// The raw-data handle is stored and returned as a reference. This class only holds it and
        /// does not open or close it.
        /// </summary>
        private netCDF_AX.netCDF _cdfRawData;
        private Methods _method;
        private Report _report;

        #endregion Private Properties

        /// <summary>
        /// A field initializer runs before the constructor body, so this value is already set when
        /// InitializeDHAObject runs and can be read or overwritten there.
        /// </summary>
        private double _defaultSmallPeakArea = 1E-12;

        #endregion Private Data Members

        #region Contructors

        public DHAObject()
        {
            // All other setup is left to InitializeDHAObject. A field it leaves alone keeps its C#
            // default: 0 for numbers, false for bools and null for strings, collections and
            // objects.
            InitializeDHAObject();
        }

        #endregion Constructors

        #region IDHAObject Interfaces

        #region Thresholds

        /// <summary>
        /// The getter returns the stored double unchanged and the setter overwrites it with no
        /// check. The other four thresholds work the same way.
        /// </summary>
        public double A_Thresh
        {
            get { return _aThresh; }
            set { _aThresh = value; }
        }
        public double I_Thresh
        {
            get { return _iThresh; }
            set { _iThresh = value; }
        }
        public double N_Thresh
        {
            get { return _nThresh; }
            set { _nThresh = value; }
        }
        public double O_Thresh
        {
            get { return _oThresh; }
            set { _oThresh = value; }
        }
        public double X_Thresh
        {
            get { return _xThresh; }
            set { _xThresh = value; }
        }

        /// <summary>
        /// Stored exactly as given. Zero, a negative value and NaN are all accepted.
        /// </summary>
        public double Area_Reject
        {
            get { return _areaReject; }
            set { _areaReject = value; }
        }

        public double ChartRepSpace
        {
            get { return _chartRepSpace; }
            set { _chartRepSpace = value; }
        }

        public double CSVBPPrecision
        {
            get { return _csvBPPrecision; }
            set { _csvBPPrecision = value; }
        }
        /// <summary>
        /// EndAtTime and StartAtTime are set independently. The class never checks that the start
        /// comes before the end, so a window such as start 10 and end 5 is kept as is.
        /// </summary>
        public double EndAtTime
        {
            get { return _endAtTime; }
            set { _endAtTime = value; }
        }

        /// <summary>
        /// Zero is accepted here. Any calculation elsewhere that divides by this amount must guard
        /// against zero itself.
        /// </summary>
        public double InternalStd_Amount
        {
            get { return _internalStandardAmount; }
            set { _internalStandardAmount = value; }
        }

        /// <summary>
        /// A plain stored double, with no default applied here beyond what InitializeDHAObject
        /// sets. A factor of 0 is accepted.
        /// </summary>
        public double Normalization_Factor
        {
            get { return _normalizationFactor; }
            set { _normalizationFactor = value; }
        }
        /// <summary>
        /// RawMax and RawMin are separate fields. Nothing keeps RawMin at or below RawMax, and
        /// neither value is recomputed from the plot data when it changes.
        /// </summary>
        public double RawMax
        {
            get { return _rawMax; }
            set { _rawMax = value; }
        }
        public double RawMin
        {
            get { return _rawMin; }
            set { _rawMin = value; }
        }

        /// <summary>
        /// This threshold is stored apart from the RejectAllUnknowns flag. Setting one does not
        /// enable, disable or change the other.
        /// </summary>
        public double RejectAllUnknownsThresh
        {
            get { return _rejectAllUnknownsThresh; }
            set { _rejectAllUnknownsThresh = value; }
        }

        /// <summary>
        /// The threshold is kept apart from RejectComponentsUnit and RejectComponentsByAmount. All
        /// three are set separately, and no combination is rejected.
        /// </summary>
        public double RejectComponentsThresh
        {
            get { return _rejectComponentsThresh; }
            set { _rejectComponentsThresh = value; }
        }
        /// <summary>
        /// SampleWeight and Sample_Density accept zero and negative values without complaint.
        /// </summary>
        public double SampleWeight
        {
            get { return _sampleWeight; }
            set { _sampleWeight = value; }
        }
        public double Sample_Density
        {
            get { return _sampleDensity; }
            set { _sampleDensity = value; }
        }

        public double StartAtTime
        {
            get { return _startAtTime; }
            set { _startAtTime = value; }
        }
        #endregion Thresholds

        #region Reporting

        /// <summary>
        /// This increment and Output_BPDistributionIncrement are two separate values, so the report
        /// step and the output step can differ. A step of 0 is accepted.
        /// </summary>
        public double Report_SummaryBPDistributionIncrement
        {
            get { return _reportSummaryBPDistributionIncrement; }
            set { _reportSummaryBPDistributionIncrement = value; }
        }

        public double Output_BPDistributionIncrement
        {
            get { return _outputBPDistributionIncrement; }
            set { _outputBPDistributionIncrement = value; }
        }

        /// <summary>
        /// Writing this count only stores the number. It does not change the Peaks or MajorPeaks
        /// collections, so the count and the collection sizes can disagree.
        /// </summary>
        public int PeakCount
        {
            get { return _peakCount; }
            set { _peakCount = value; }
        }

        /// <summary>
        /// Like PeakCount, this value is not derived from PlotPoints or PlotTimes and is not
        /// checked against them.
        /// </summary>
        public int PointCount
        {
            get { return _pointCount; }
            set { _pointCount = value; }
        }

        /// <summary>
        /// An int code kept beside the double threshold it qualifies. Every int value is accepted.
        /// </summary>
        public int RejectComponentsUnit
        {
            get { return _rejectComponentsUnit; }
            set { _rejectComponentsUnit = value; }
        }

        /// <summary>
        /// Any int, including a negative one, is stored. Nothing here limits the precision to a
        /// usable range.
        /// </summary>
        public int Report_Precision
        {
            get { return _reportPrecision; }
            set { _reportPrecision = value; }
        }

        /// <summary>
        /// Each Report_ switch below is a bare int with a getter and a setter. The meaning of
        /// particular values is not fixed by this class, which stores whatever it is given.
        /// </summary>
        public int Report_DetailPages
        {
            get { return _reportDetailPages; }
            set { _reportDetailPages = value; }
        }
        public int Report_DetailComponents
        {
            get { return _reportDetailComponents; }
            set { _reportDetailComponents = value; }
        }
        public int Report_DetailOxies
        {
            get { return _reportDetailOxies; }
            set { _reportDetailOxies = value; }
        }
        public int Report_DetailWtDensity
        {
            get { return _reportDetailWtDensity; }
            set { _reportDetailWtDensity = value; }
        }
        public int Report_DetailGrpMass
        {
            get { return _reportDetailGrpMass; }
            set { _reportDetailGrpMass = value; }
        }
        public int Report_DetailGrpVol
        {
            get { return _reportDetailGrpVol; }
            set { _reportDetailGrpVol = value; }
        }
        public int Report_DetailGrpMol
        {
            get { return _reportDetailGrpMol; }
            set { _reportDetailGrpMol = value; }
        }
        public int Report_DetailDienes
        {
            get { return _reportDetailDienes; }
            set { _reportDetailDienes = value; }
        }

        /// <summary>
        /// Follows the same pattern as the other report switches: a bare int that is stored and
        /// returned unchanged.
        /// </summary>
        public int Report_DetailD7900
        {
            get { return _reportDetailD7900; }
            set { _reportDetailD7900 = value; }
        }

        /// <summary>
        /// The summary switches are independent of the detail switches. Turning one off does not
        /// change any other field.
        /// </summary>
        public int Report_SummaryPages
        {
            get { return _reportSummaryPages; }
            set { _reportSummaryPages = value; }
        }

        public int Report_SummaryGroupTotals
        {
            get { return _reportSummaryGroupTotals; }
            set { _reportSummaryGroupTotals = value; }
        }

        public int Report_SummaryOxygen
        {
            get { return _reportSummaryOxygen; }
            set { _reportSummaryOxygen = value; }
        }

        public int Report_SummaryMSA
        {
            get { return _reportSummaryMSA; }
            set { _reportSummaryMSA = value; }
        }

        public int Report_SummaryPercentCarbon
        {
            get { return _reportSummaryPercentCarbon; }
            set { _reportSummaryPercentCarbon = value; }
        }

        public int Report_SummaryPercentHydrogen
        {
            get { return _reportSummaryPercentHydrogen; }
            set { _reportSummaryPercentHydrogen = value; }
        }

        public int Report_SummaryPercentOxygen
        {
            get { return _reportSummaryPercentOxygen; }
            set { _reportSummaryPercentOxygen = value; }
        }

        public int Report_SummaryRVP
        {
            get { return _reportSummaryRVP; }
            set { _reportSummaryRVP = value; }
        }

        public int Report_SummaryTotalAverageMW
        {
            get { return _reportSummaryTotalAverageMW; }
            set { _reportSummaryTotalAverageMW = value; }
        }

        public int Report_SummaryTotalAverageRD
        {
            get { return _reportSummaryTotalAverageRD; }
            set { _reportSummaryTotalAverageRD = value; }
        }

        public int Report_SummaryBromineNumber
        {
            get { return _reportSummaryBromineNumber; }
            set { _reportSummaryBromineNumber = value; }
        }

        public int Report_SummaryBromineIndex
        {
            get { return _reportSummaryBromineIndex; }
            set { _reportSummaryBromineIndex = value; }
        }

        public int Report_SummaryDieneValue
        {
            get { return _reportSummaryDieneValue; }
            set { _reportSummaryDieneValue = value; }
        }

        public int Report_SummaryEstimatedOctane
        {
            get { return _reportSummaryEstimatedOctane; }
            set { _reportSummaryEstimatedOctane = value; }
        }

        public int Report_SummaryDragonOctane
        {
            get { return _reportSummaryDragonOctane; }
            set { _reportSummaryDragonOctane = value; }
        }

        public int Report_SummaryPMI
        {
            get { return _reportSummaryPMI; }
            set { _reportSummaryPMI = value; }
        }

        public int Report_SummaryMAV
        {
            get { return _reportSummaryMAV; }
            set { _reportSummaryMAV = value; }
        }

        /// <summary>
        /// Like the other summary switches, this int is stored with no check on its value.
        /// </summary>
        public int Report_SummaryFormulaResults
        {
            get { return _reportSummaryFormulaResults; }
            set { _reportSummaryFormulaResults = value; }
        }
        public int Report_IncludeChromatogram
        {
            get { return _reportIncludeChromatogram; }
            set { _reportIncludeChromatogram = value; }
        }

        public int Report_ScaleYtoHighestPeak
        {
            get { return _reportScaleYtoHighestPeak; }
            set { _reportScaleYtoHighestPeak = value; }
        }

        public int Report_PeakLabelsInBlack
        {
            get { return _reportPeakLabelsInBlack; }
            set { _reportPeakLabelsInBlack = value; }
        }

        /// <summary>
        /// A value of 0 or a negative number is accepted. Any code that divides a time span by this
        /// value must check it first.
        /// </summary>
        public int Report_MinutesPerPage
        {
            get { return _reportMinutesPerPage; }
            set { _reportMinutesPerPage = value; }
        }

        public int Report_SumPlusPeaks
        {
            get { return _reportSumPlusPeaks; }
            set { _reportSumPlusPeaks = value; }
        }

        public int Report_SumPeaksPerD5134
        {
            get { return _reportSumPeaksPerD5134; }
            set { _reportSumPeaksPerD5134 = value; }
        }

        public int Report_IncludeUnknowns
        {
            get { return _reportIncludeUnknowns; }
            set { _reportIncludeUnknowns = value; }
        }

        /// <summary>
        /// A copy count of 0 or less is stored without any check.
        /// </summary>
        public int Report_NumberOfCopies
        {
            get { return _reportNumberOfCopies; }
            set { _reportNumberOfCopies = value; }
        }

        #endregion Reporting

        #region Output

        /// <summary>
        /// The Output_ switches are ints and are separate from the RepCSV and RepTab bools. Setting
        /// either kind leaves the other unchanged.
        /// </summary>
        public int Output_CreateCSV
        {
            get { return _outputCreateCSV; }
            set { _outputCreateCSV = value; }
        }

        public int Output_CreateTAB
        {
            get { return _outputCreateTAB; }
            set { _outputCreateTAB = value; }
        }

        public int Output_ExcludeDateFromFileNames
        {
            get { return _outputExcludeDateFromFileNames; }
            set { _outputExcludeDateFromFileNames = value; }
        }

        public int Output_CreateLimsDownload
        {
            get { return _outputCreateLimsDownload; }
            set { _outputCreateLimsDownload = value; }
        }

        public int Output_LimsDownloadIsCSV
        {
            get { return _outputLimsDownloadIsCSV; }
            set { _outputLimsDownloadIsCSV = value; }
        }

        public int Output_CreateValuePair
        {
            get { return _outputCreateValuePair; }
            set { _outputCreateValuePair = value; }
        }

        /// <summary>
        /// The backing field is _outputValuePairNameIsPerFoldersAndFileSetting, whose name differs
        /// from this property's name, so searching for one name will not find the other.
        /// </summary>
        public int Output_ValuePairFileNameIsPerFoldersAndFilesSetting
        {
            get { return _outputValuePairNameIsPerFoldersAndFileSetting; }
            set
            {
                _outputValuePairNameIsPerFoldersAndFileSetting = value;
            }
        }


        #endregion Output

        #region Checkbox and boolish state

        /// <summary>
        /// Unlike the Report_ and Output_ switches, these options are real bools.
        /// </summary>
        public bool ApplyNormToForm
        {
            get { return _applyNormToForm; }
            set { _applyNormToForm = value; }
        }

        public bool D5134
        {
            get { return _d5134; }
            set { _d5134 = value; }
        }

        public bool EnablePlusComponents
        {
            get { return _enablePlusComponents; }
            set { _enablePlusComponents = value; }
        }

        public bool ExcludeAromatics
        {
            get { return _excludeAromatics; }
            set { _excludeAromatics = value; }
        }

        public bool ExcludeBPDist
        {
            get { return _excludeBPDist; }
            set { _excludeBPDist = value; }
        }

        /// <summary>
        /// This flag is separate from the Output_ExcludeDateFromFileNames int. The two are stored
        /// on their own and are never synchronized.
        /// </summary>
        public bool ExcludeCSVDate
        {
            get { return _excludeCSVDate; }
            set { _excludeCSVDate = value; }
        }

        public bool ExcludeOlefins
        {
            get { return _excludeOlefins; }
            set { _excludeOlefins = value; }
        }

        public bool ExcludeOxygenates
        {
            get { return _excludeOxygenates; }
            set { _excludeOxygenates = value; }
        }

        public bool IsReference
        {
            get { return _isReference; }
            set { _isReference = value; }
        }

        /// <summary>
        /// Works alongside RejectAllUnknownsThresh, but the flag and the threshold are written
        /// separately and read separately.
        /// </summary>
        public bool RejectAllUnknowns
        {
            get { return _rejectAllUnknowns; }
            set { _rejectAllUnknowns = value; }
        }

        public bool RejectComponentsByAmount
        {
            get { return _rejectComponentsByAmount; }
            set { _rejectComponentsByAmount = value; }
        }

        /// <summary>
        /// RepCSV, RepProcess and RepTab are bools that are independent of the int Output_CreateCSV
        /// and Output_CreateTAB switches.
        /// </summary>
        public bool RepCSV
        {
            get { return _repCSV; }
            set { _repCSV = value; }
        }

        public bool RepProcess
        {
            get { return _repProcess; }
            set { _repProcess = value; }
        }

        public bool RepTab
        {
            get { return _repTab; }
            set { _repTab = value; }
        }
        #endregion Checkbox and boolish state

        #region Strings

        /// <summary>
        /// The string properties return the stored reference unchanged, so null stays null and no
        /// trimming or path handling is applied.
        /// </summary>
        public string AnalysisDate
        {
            get { return _analysisDate; }
            set { _analysisDate = value; }
        }

        public string DHAFileName
        {
            get { return _dhaFileName; }
            set { _dhaFileName = value; }
        }

        public string CSVConfig
        {
            get { return _csvConfig; }
            set { _csvConfig = value; }
        }

        public string CSVFolderName
        {
            get { return _csvFolderName; }
            set { _csvFolderName = value; }
        }

        public string CSVUserExtension
        {
            get { return _csvUserExtension; }
            set { _csvUserExtension = value; }
        }

        public string FirmwareRev
        {
            get { return _firmwareRev; }
            set { _firmwareRev = value; }
        }

        public string InstrumentID
        {
            get { return _instrumentID; }
            set { _instrumentID = value; }
        }

        public string InternalStd_Name
        {
            get { return _internalStandardName; }
            set { _internalStandardName = value; }
        }

        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }

        public string Operator
        {
            get { return _operator; }
            set { _operator = value; }
        }

        public string ProcessFileName
        {
            get { return _processFileName; }
            set { _processFileName = value; }
        }

        public string ProcessFolderName
        {
            get { return _processFolderName; }
            set { _processFolderName = value; }
        }

        public string ReferenceFileName
        {
            get { return _referenceFileName; }
            set { _referenceFileName = value; }
        }

        public string ReferenceFolder
        {
            get { return _referenceFolder; }
            set { _referenceFolder = value; }
        }

        /// <summary>
        /// The getter returns the result of GetSampleDate instead of reading _sampleDate directly.
        /// A value written through the setter is therefore not guaranteed to come back unchanged
        /// through this accessor.
        /// </summary>
        public string SampleDate
        {
            get { return GetSampleDate(); }
            set { _sampleDate = value; }
        }

        public string SampleFileName
        {
            get { return _sampleFileName; }
            set { _sampleFileName = value; }
        }

        public string SampleID
        {
            get { return _sampleID; }
            set { _sampleID = value; }
        }

        public string SampleIDComment
        {
            get { return _sampleIDComment; }
            set { _sampleIDComment = value; }
        }

        public string SampleName
        {
            get { return _sampleName; }
            set { _sampleName = value; }
        }

        /// <summary>
        /// The printer name is stored as given, and an empty string or null is accepted.
        /// </summary>
        public string Report_DefaultPrinter
        {
            get { return _reportDefaultPrinter; }
            set { _reportDefaultPrinter = value; }
        }

        public string Output_LegacyFormat
        {
            get { return _outputLegacyFormat; }
            set { _outputLegacyFormat = value; }
        }

        /// <summary>
        /// The directory strings are stored without any check that the path exists or is well
        /// formed.
        /// </summary>
        public string Output_LimsDirectory
        {
            get { return _outputLimsDirectory; }
            set { _outputLimsDirectory = value; }
        }

        public string Output_LimsAlternateFileExtension
        {
            get { return _outputLimsAlternateFileExtension; }
            set { _outputLimsAlternateFileExtension = value; }
        }

        public string Output_ValuePairFileName
        {
            get { return _outputValuePairFileName; }
            set { _outputValuePairFileName = value; }
        }

        public string Output_ValuePairAlternateFileExtension
        {
            get { return _outputValuePairAlternateFileExtension; }
            set { _outputValuePairAlternateFileExtension = value; }
        }

        public string Output_ValuePairDirectory
        {
            get { return _outputValuePairDirectory; }
            set { _outputValuePairDirectory = value; }
        }

        #endregion Strings

        #region Collections

        /// <summary>
        /// The setter swaps in the new collection reference, and the getter hands out the current
        /// one. Nothing is copied in either direction.
        /// </summary>
        public netCDF_AX.Collection BPDist
        {
            get { return _bpDist; }
            set { _bpDist = value; }
        }

        public netCDF_AX.Collection Comments
        {
            get { return _comments; }
            set { _comments = value; }
        }
        public netCDF_AX.Collection Components
        {
            get { return _components; }
            set { _components = value; }
        }

        public netCDF_AX.Collection Formulas
        {
            get { return _formulas; }
            set { _formulas = value; }
        }

        public netCDF_AX.Collection IDRanges
        {
            get { return _idRanges; }
            set { _idRanges = value; }
        }

        public netCDF_AX.Collection MajorPeaks
        {
            get { return _majorPeaks; }
            set { _majorPeaks = value; }
        }
        /// <summary>
        /// Replacing Peaks does not update PeakCount or MajorPeaks, which are separate members.
        /// </summary>
        public netCDF_AX.Collection Peaks
        {
            get { return _peaks; }
            set { _peaks = value; }
        }

        public netCDF_AX.Collection References
        {
            get { return _references; }
            set { _references = value; }
        }
        #endregion Collections

        #region Other Settings

        /// <summary>
        /// The property type is object while the field is dynamic. The setter therefore accepts any
        /// value, including null, and a caller reading it back gets an object that it must cast to
        /// use.
        /// </summary>
        public object PlotPoints
        {
            get { return _points; }
            set { _points = value; }
        }

        /// <summary>
        /// Independent of PlotPoints, so the two arrays can be replaced one at a time and can
        /// differ in length.
        /// </summary>
        public object PlotTimes
        {
            get { return _times; }
            set { _times = value; }
        }

        /// <summary>
        /// Exposes the same handle that the field stores. A caller that replaces it takes over the
        /// previous handle's lifetime, because the setter only drops the old reference.
        /// </summary>
        public netCDF_AX.netCDF CDF_RawData
        {
            get { return _cdfRawData; }
            set { _cdfRawData = value; }
        }

        public Methods Method
        {
            get { return _method; }
            set { _method = value; }
        }

        /// <summary>
        /// The property shares its name with its type. C# resolves the name Report by context, so
        /// both the property and the type remain usable inside the class.
        /// </summary>
        public Report Report
        {
            get { return _report; }
            set { _report = value; }
        }
        #endregion Other Settings

        #endregion IDHAObject Interfaces

    }
}
