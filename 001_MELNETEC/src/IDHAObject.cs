/*
 * Declares the COM-facing contract for one analysis object. It covers thresholds, time windows,
 * rejection rules, report and output switches, sample and instrument text fields, netCDF_AX
 * collections, and eight operations that open, import, save and query signal data. Every property
 * is a plain get/set pair, so storage, defaults and validation all live in the implementing class.
 * The contract checks no ranges and imposes no call order between setting properties and calling
 * OpenFile, ImportCSV, LoadComponents or LoadPrimaryRefs.
 */
using System;
using System.Runtime.InteropServices;

namespace MELNETEC
{
    /// <summary>
    /// The fixed Guid becomes the interface ID that COM clients bind to. COM lays out the vtable in
    /// declaration order, with each get and set accessor taking its own slot, so inserting,
    /// removing or reordering members shifts the slots that early-bound clients were compiled
    /// against.
    /// </summary>
    [Guid("A9FBE18F-C839-4E5E-A1B9-B67C84487445")]
    [ComVisible(true)]
    internal interface IDHAObject
    {
        /// <summary>
        /// A_Thresh, I_Thresh, N_Thresh, O_Thresh and X_Thresh are five doubles sharing the _Thresh
        /// suffix; the contract fixes only their type, so units, ranges and the meaning of zero or
        /// negative values are up to the implementation.
        /// </summary>
        double A_Thresh
        {
            get;
            set;
        }

        double Area_Reject
        {
            get;
            set;
        }

        double ChartRepSpace
        {
            get;
            set;
        }

        double CSVBPPrecision
        {
            get;
            set;
        }

        /// <summary>
        /// Paired in name with StartAtTime further down, but nothing here requires StartAtTime to
        /// be below EndAtTime, so a reversed or empty window can be set.
        /// </summary>
        double EndAtTime
        {
            get;
            set;
        }

        double I_Thresh
        {
            get;
            set;
        }

        double InternalStd_Amount
        {
            get;
            set;
        }

        /// <summary>
        /// PeakCount and PointCount are settable ints that nothing here keeps in step with the
        /// Peaks collection or the PlotPoints data.
        /// </summary>
        int PeakCount
        {
            get;
            set;
        }

        int PointCount
        {
            get;
            set;
        }

        double N_Thresh
        {
            get;
            set;
        }

        double Normalization_Factor
        {
            get;
            set;
        }

        double O_Thresh
        {
            get;
            set;
        }

        double RawMax
        {
            get;
            set;
        }

        double RawMin
        {
            get;
            set;
        }

        /// <summary>
        /// This threshold is a separate member from the bool RejectAllUnknowns, just as
        /// RejectComponentsThresh and RejectComponentsUnit are separate from
        /// RejectComponentsByAmount; the contract links none of them.
        /// </summary>
        double RejectAllUnknownsThresh
        {
            get;
            set;
        }

        double RejectComponentsThresh
        {
            get;
            set;
        }

        int RejectComponentsUnit
        {
            get;
            set;
        }

        /// <summary>
        /// The Report_ and Output_ switches are declared as int rather than bool, so over COM they
        /// travel as 32-bit integers and the contract accepts any value, not only 0 and 1.
        /// </summary>
        int Report_DetailComponents
        {
            get;
            set;
        }

        int Report_DetailD7900
        {
            get;
            set;
        }

        int Report_DetailDienes
        {
            get;
            set;
        }

        int Report_DetailGrpMass
        {
            get;
            set;
        }

        int Report_DetailGrpMol
        {
            get;
            set;
        }

        int Report_DetailGrpVol
        {
            get;
            set;
        }

        int Report_DetailOxies
        {
            get;
            set;
        }

        int Report_DetailPages
        {
            get;
            set;
        }

        int Report_DetailWtDensity
        {
            get;
            set;
        }

        int Report_IncludeChromatogram
        {
            get;
            set;
        }

        int Report_IncludeUnknowns
        {
            get;
            set;
        }

        int Report_MinutesPerPage
        {
            get;
            set;
        }

        int Report_NumberOfCopies
        {
            get;
            set;
        }

        int Report_PeakLabelsInBlack
        {
            get;
            set;
        }

        int Report_Precision
        {
            get;
            set;
        }

        int Report_ScaleYtoHighestPeak
        {
            get;
            set;
        }

        int Report_SumPeaksPerD5134
        {
            get;
            set;
        }

        int Report_SumPlusPeaks
        {
            get;
            set;
        }

        int Report_SummaryBromineIndex
        {
            get;
            set;
        }

        int Report_SummaryBromineNumber
        {
            get;
            set;
        }

        int Report_SummaryDieneValue
        {
            get;
            set;
        }

        int Report_SummaryDragonOctane
        {
            get;
            set;
        }

        int Report_SummaryEstimatedOctane
        {
            get;
            set;
        }

        int Report_SummaryFormulaResults
        {
            get;
            set;
        }

        int Report_SummaryGroupTotals
        {
            get;
            set;
        }

        int Report_SummaryMAV
        {
            get;
            set;
        }

        int Report_SummaryMSA
        {
            get;
            set;
        }

        int Report_SummaryOxygen
        {
            get;
            set;
        }

        int Report_SummaryPages
        {
            get;
            set;
        }

        int Report_SummaryPercentCarbon
        {
            get;
            set;
        }

        int Report_SummaryPercentHydrogen
        {
            get;
            set;
        }

        int Report_SummaryPercentOxygen
        {
            get;
            set;
        }

        int Report_SummaryPMI
        {
            get;
            set;
        }

        int Report_SummaryRVP
        {
            get;
            set;
        }

        int Report_SummaryTotalAverageMW
        {
            get;
            set;
        }

        int Report_SummaryTotalAverageRD
        {
            get;
            set;
        }

        /// <summary>
        /// This and Output_BPDistributionIncrement are the only doubles among the Report_ and
        /// Output_ members; the type does not reject a zero or negative increment.
        /// </summary>
        double Report_SummaryBPDistributionIncrement
        {
            get;
            set;
        }

        double Output_BPDistributionIncrement
        {
            get;
            set;
        }

        int Output_CreateCSV
        {
            get;
            set;
        }

        int Output_CreateTAB
        {
            get;
            set;
        }

        int Output_ExcludeDateFromFileNames
        {
            get;
            set;
        }

        int Output_CreateLimsDownload
        {
            get;
            set;
        }

        int Output_LimsDownloadIsCSV
        {
            get;
            set;
        }

        int Output_CreateValuePair
        {
            get;
            set;
        }

        int Output_ValuePairFileNameIsPerFoldersAndFilesSetting
        {
            get;
            set;
        }

        double SampleWeight
        {
            get;
            set;
        }

        double Sample_Density
        {
            get;
            set;
        }

        double StartAtTime
        {
            get;
            set;
        }

        double X_Thresh
        {
            get;
            set;
        }

        /// <summary>
        /// From here the on/off options are true bools, which COM interop marshals as VARIANT_BOOL
        /// by default, unlike the int-typed switches above.
        /// </summary>
        bool ApplyNormToForm
        {
            get;
            set;
        }

        bool D5134
        {
            get;
            set;
        }

        bool EnablePlusComponents
        {
            get;
            set;
        }

        bool ExcludeAromatics
        {
            get;
            set;
        }

        bool ExcludeBPDist
        {
            get;
            set;
        }

        bool ExcludeCSVDate
        {
            get;
            set;
        }

        bool ExcludeOlefins
        {
            get;
            set;
        }

        bool ExcludeOxygenates
        {
            get;
            set;
        }

        bool IsReference
        {
            get;
            set;
        }

        bool RejectAllUnknowns
        {
            get;
            set;
        }

        bool RejectComponentsByAmount
        {
            get;
            set;
        }

        bool RepCSV
        {
            get;
            set;
        }

        bool RepProcess
        {
            get;
            set;
        }

        bool RepTab
        {
            get;
            set;
        }

        /// <summary>
        /// Dates are plain strings, so no format or parsing is enforced by the contract.
        /// </summary>
        string AnalysisDate
        {
            get;
            set;
        }

        string CSVConfig
        {
            get;
            set;
        }

        string CSVFolderName
        {
            get;
            set;
        }

        string CSVUserExtension
        {
            get;
            set;
        }

        string DHAFileName
        {
            get;
            set;
        }

        string FirmwareRev
        {
            get;
            set;
        }

        string InstrumentID
        {
            get;
            set;
        }

        string InternalStd_Name
        {
            get;
            set;
        }

        string Location
        {
            get;
            set;
        }

        string Operator
        {
            get;
            set;
        }

        string ProcessFileName
        {
            get;
            set;
        }

        string ProcessFolderName
        {
            get;
            set;
        }

        string ReferenceFileName
        {
            get;
            set;
        }

        string ReferenceFolder
        {
            get;
            set;
        }

        string SampleDate
        {
            get;
            set;
        }

        string SampleFileName
        {
            get;
            set;
        }

        string SampleID
        {
            get;
            set;
        }

        string SampleIDComment
        {
            get;
            set;
        }

        string SampleName
        {
            get;
            set;
        }

        /// <summary>
        /// The eight collection properties use the netCDF_AX Collection type, whose item type is
        /// not stated here; the setter also lets a caller replace a whole collection at once.
        /// </summary>
        netCDF_AX.Collection BPDist
        {
            get;
            set;
        }

        netCDF_AX.Collection Comments
        {
            get;
            set;
        }

        netCDF_AX.Collection Components
        {
            get;
            set;
        }

        netCDF_AX.Collection Formulas
        {
            get;
            set;
        }

        netCDF_AX.Collection IDRanges
        {
            get;
            set;
        }

        netCDF_AX.Collection MajorPeaks
        {
            get;
            set;
        }

        netCDF_AX.Collection Peaks
        {
            get;
            set;
        }

        netCDF_AX.Collection References
        {
            get;
            set;
        }

        /// <summary>
        /// PlotPoints and PlotTimes are typed as object, which COM sees as a VARIANT; the contract
        /// fixes neither their element type nor that they hold the same number of entries.
        /// </summary>
        object PlotPoints
        {
            get;
            set;
        }

        object PlotTimes
        {
            get;
            set;
        }

        netCDF_AX.netCDF CDF_RawData
        {
            get;
            set;
        }

        /// <summary>
        /// Typed by the Methods type nested in DHAObject, so this interface depends on that class's
        /// definition.
        /// </summary>
        DHAObject.Methods Method
        {
            get;
            set;
        }

        string Report_DefaultPrinter
        {
            get;
            set;
        }

        string Output_LegacyFormat
        {
            get;
            set;
        }

        string Output_LimsDirectory
        {
            get;
            set;
        }

        string Output_LimsAlternateFileExtension
        {
            get;
            set;
        }

        string Output_ValuePairFileName
        {
            get;
            set;
        }

        string Output_ValuePairAlternateFileExtension
        {
            get;
            set;
        }

        string Output_ValuePairDirectory
        {
            get;
            set;
        }

        /// <summary>
        /// Property and type share the name Report; under the C# rule for a member named after its
        /// type, Report inside implementing code can resolve to the property or the class depending
        /// on what follows it.
        /// </summary>
        Report Report
        {
            get;
            set;
        }

        /// <summary>
        /// ImportCSV, OpenFile, SaveDHAFile and SaveRawFile each return an int whose meaning is set
        /// by the implementation.
        /// </summary>
        int ImportCSV(string fileName);

        int OpenFile(string fileName, bool loadAll);

        int SaveDHAFile(string fileName);

        /// <summary>
        /// Takes one bool, named fileName, so unlike SaveDHAFile no path string is passed.
        /// </summary>
        int SaveRawFile(bool fileName);

        /// <summary>
        /// Nothing here requires xStart to be less than xEnd or says what is returned for an empty
        /// window.
        /// </summary>
        double HighInWindow(double xStart, double xEnd);

        double SignalAtTime(double xTime);

        /// <summary>
        /// LoadComponents and LoadPrimaryRefs return nothing, so a caller cannot read success from
        /// a return value.
        /// </summary>
        void LoadComponents();

        void LoadPrimaryRefs();

    }/* IDHAObject */
}/* MELNETEC */
