/*
 * Reads a netCDF analysis file into the fields of a DHAObject through the _cdfRawData reader.
 * OpenFile first checks that the file exists and has a positive peak_number dimension. It then
 * reads the global attributes one by one, each time setting the field to a default and overwriting
 * it only when the attribute is present. Each value comes back as an array of dynamic whose first
 * element is assigned to the field, so type conversion happens at run time. With the attributes in
 * place it calls LoadPointPeakAndTimeValues, and with loadAll also LoadPrimaryRefs,
 * LoadComponents, LoadFormulas and LoadReport in that order.
 */
using System;
using System.Linq;
using netCDF_AX; 
using System.IO;

namespace MELNETEC
{
  public partial class DHAObject : IDHAObject, IDisposable
  {
    #region load cdf
    /// <summary>
    /// Returns Constants.S_OK after a load, or Constants.S_FALSE when the file is missing or has no
    /// usable peak_number dimension. Passing loadAll as false stops after the point, peak and time
    /// values. The method can be called again on the same object: every attribute field below is
    /// given a default before it is read, so after a successful load no attribute field keeps a
    /// value from an earlier file.
    /// </summary>
    public int OpenFile(String fileName, bool loadAll) 
    {
      // A missing file returns before any field or the reader is touched, so the object keeps
      // whatever the previous load left.
      if (!File.Exists(fileName)) return Constants.S_FALSE;
      CDF_AttribRec att = null;
      CDF_DimRec dim = null;
      // _isDHA is taken from the path before the reader opens the file, and it stays set even if
      // the load fails further down.
      _isDHA = IsDHAFile(fileName);          
      _cdfRawData.OpenCDF(fileName);
      // The peak count is cleared before the dimension check so that a failed open does not report
      // the previous file's count, although the attribute fields below still hold earlier values
      // on that path.
      _peakCount = 0;
      //----- Global/Dim specific attributes
      dim = _cdfRawData.Get_DimByName("peak_number",
                                      (int)Constants.nc_global);
      // Without a peak_number dimension the load stops with S_FALSE, and none of the attributes
      // after this point are read.
      if (dim == null) return Constants.S_FALSE;
      _peakCount = dim.Len;
      // A length of zero or below also fails, and _peakCount keeps that length, so a zero-length
      // dimension leaves it at 0.
      if (!(_peakCount > 0)) return Constants.S_FALSE;
      // The operator, reference folder, firmware and instrument fields start empty and take the
      // first stored value when the attribute exists.
      _operator = String.Empty;
      // Attributes are looked up in global scope, here with the nc_global constant in string form,
      // while the dimension lookup above takes it as an int. A stored type with no conversion to
      // the field's type raises a run-time binder error rather than keeping the default.
      att = _cdfRawData.Get_AttByName("operator",Constants.nc_global.ToString());
      if (att != null)
        _operator = ((dynamic[])(att.Value))[0];
      _referenceFolder = String.Empty;
      att = _cdfRawData.Get_AttByName("referencefolder", Constants.nc_global.ToString());
      if (att != null)
        _referenceFolder = ((dynamic[])(att.Value))[0];
      _firmwareRev = String.Empty;
      att = _cdfRawData.Get_AttByName("firmwarerev", Constants.nc_global.ToString());
      if (att != null)
        _firmwareRev = ((dynamic[])(att.Value))[0];
      _instrumentID = String.Empty;
      att = _cdfRawData.Get_AttByName("instrumentid", Constants.nc_global.ToString());
      if (att != null)
        _instrumentID = ((dynamic[])(att.Value))[0];
      // Both names start as the opened path; _sampleFileName is replaced below only when the file
      // records orig_sample_file_name.
      _dhaFileName = fileName;
      _sampleFileName = fileName;
      //code for pre 4.5 CDF files.         
      att = _cdfRawData.Get_AttByName("orig_sample_file_name", Constants.nc_global.ToString());
      if (att != null) _sampleFileName = ((dynamic[])(att.Value))[0];
      // When the file lacks these attributes, _csvBPPrecision falls back to 1 and _areaReject to
      // 0.
      _csvBPPrecision = 1;
      att = _cdfRawData.Get_AttByName("csv_bp_precision", Constants.nc_global.ToString());
      if (att != null) _csvBPPrecision = ((dynamic[])(att.Value))[0];
      _areaReject = 0;
      att = _cdfRawData.Get_AttByName("area_reject_amount", Constants.nc_global.ToString());
      if (att != null) _areaReject = ((dynamic[])(att.Value))[0];
      // Worked cases: a stored 0 matches neither branch and keeps D6730, 1 gives D6729, and 4
      // becomes (Methods)4 through the int cast, which accepts any int whether or not it names a
      // member.
      _method = Methods.mD6730;
      att = _cdfRawData.Get_AttByName("method", Constants.nc_global.ToString());
      // A stored value of 1 selects D6729; a missing attribute keeps D6730. A higher value is the
      // number of the method member this library saved (see DHAData2CDF).
      if ((att != null) && (((dynamic[])(att.Value))[0] == 1)) _method = Methods.mD6729;
      else if ((att != null) && (((dynamic[])(att.Value))[0] > 1)) _method = (Methods)(int)((dynamic[])(att.Value))[0];
      // The five thresholds (i, a, n, o and x) each default to 0 when the file does not store
      // them.
      _iThresh = 0;
      att = _cdfRawData.Get_AttByName("i_thresh", Constants.nc_global.ToString());
      if (att != null) _iThresh = ((dynamic[])(att.Value))[0];
      _aThresh = 0;
      att = _cdfRawData.Get_AttByName("a_thresh", Constants.nc_global.ToString());
      if (att != null) _aThresh = ((dynamic[])(att.Value))[0];
      _nThresh = 0;
      att = _cdfRawData.Get_AttByName("n_thresh", Constants.nc_global.ToString());
      if (att != null) _nThresh = ((dynamic[])(att.Value))[0];
      _oThresh = 0;
      att = _cdfRawData.Get_AttByName("o_thresh", Constants.nc_global.ToString());
      if (att != null) _oThresh = ((dynamic[])(att.Value))[0];
      _xThresh = 0;
      att = _cdfRawData.Get_AttByName("x_thresh", Constants.nc_global.ToString());
      if (att != null) _xThresh = ((dynamic[])(att.Value))[0];
      // The analysis date is kept as stored text, and the CSV and process folder, file name and
      // extension fields start empty in the same way.
      _analysisDate = String.Empty;
      att = _cdfRawData.Get_AttByName("dha_analysis_date", Constants.nc_global.ToString());
      if (att != null) _analysisDate = ((dynamic[])(att.Value))[0];
      _csvFolderName = String.Empty;
      att = _cdfRawData.Get_AttByName("csv_file_folder", Constants.nc_global.ToString());
      if (att != null) _csvFolderName = ((dynamic[])(att.Value))[0];
      _processFolderName = String.Empty;
      att = _cdfRawData.Get_AttByName("process_file_folder", Constants.nc_global.ToString());
      if (att != null) _processFolderName = ((dynamic[])(att.Value))[0];
      _processFileName = String.Empty;
      att = _cdfRawData.Get_AttByName("process_file_name", Constants.nc_global.ToString());
      if (att != null) _processFileName = ((dynamic[])(att.Value))[0];
      _csvUserExtension = String.Empty;
      att = _cdfRawData.Get_AttByName("csv_user_extension", Constants.nc_global.ToString());
      if (att != null) _csvUserExtension = ((dynamic[])(att.Value))[0];
      // Location, sample ID, sample comment and the internal standard fields are reset as well, so
      // a file that lacks them does not keep the values left by the previous load.
      _location = String.Empty;
      att = _cdfRawData.Get_AttByName("location", Constants.nc_global.ToString());
      if (att != null) _location = ((dynamic[])(att.Value))[0];
      _sampleID = String.Empty;
      att = _cdfRawData.Get_AttByName("sample_id", Constants.nc_global.ToString());
      if (att != null) _sampleID = ((dynamic[])(att.Value))[0];
      _sampleIDComment = String.Empty;
      att = _cdfRawData.Get_AttByName("sample_id_comments", Constants.nc_global.ToString());
      if (att != null) _sampleIDComment = ((dynamic[])(att.Value))[0];
      // Unlike the other name fields, the internal standard name defaults to the text NONE rather
      // than to an empty string.
      _internalStandardName = "NONE";
      att = _cdfRawData.Get_AttByName("internalstd_name", Constants.nc_global.ToString());
      if (att != null) _internalStandardName = ((dynamic[])(att.Value))[0];
      _internalStandardAmount = 0;
      att = _cdfRawData.Get_AttByName("internalstd_amount", Constants.nc_global.ToString());
      if (att != null) _internalStandardAmount = ((dynamic[])(att.Value))[0];
      // This second key is read after internalstd_amount, so when a file holds both,
      // internal_standard_amount wins; when it holds neither, the amount stays 0.
      att = _cdfRawData.Get_AttByName("internal_standard_amount", Constants.nc_global.ToString());
      if (att != null) _internalStandardAmount = ((dynamic[])(att.Value))[0];
      _startAtTime = 0;
      att = _cdfRawData.Get_AttByName("startattime", Constants.nc_global.ToString());
      if (att != null) _startAtTime = ((dynamic[])(att.Value))[0];
      _endAtTime = 0;
      att = _cdfRawData.Get_AttByName("endattime", Constants.nc_global.ToString());
      if (att != null) _endAtTime = ((dynamic[])(att.Value))[0];
      // The sample weight can come from two attributes. sample_amount may be stored as text or as
      // a number: text is parsed, and any other type is assigned directly. For example, "2.5"
      // gives 2.5, "n/a" gives 1, and a numeric 3 gives 3.
      _sampleWeight = 1;
      att = _cdfRawData.Get_AttByName("sample_amount", Constants.nc_global.ToString());
      if ((att != null) && (((dynamic[])(att.Value))[0] is String))
      {
        // Double.TryParse uses the current culture and writes 0 to the out field when parsing
        // fails, which is why the field is set back to 1 afterwards.
        if (!Double.TryParse(((dynamic[])(att.Value))[0],out _sampleWeight))
          _sampleWeight = 1;
      }
      // This is a second test on att rather than an else, so a string value never reaches the
      // direct assignment and a missing attribute leaves the default of 1.
      if ((att != null) && (!(((dynamic[])(att.Value))[0] is String)))
        _sampleWeight = ((dynamic[])(att.Value))[0];
      // When sample_weight is present it overrides whatever sample_amount produced, so a file with
      // sample_amount "2.5" and sample_weight 4 loads 4.
      att = _cdfRawData.Get_AttByName("sample_weight", Constants.nc_global.ToString());
      if (att != null) _sampleWeight = ((dynamic[])(att.Value))[0];
      // Density defaults to 1 and the normalization factor to 100, so a file that lacks them still
      // gets nonzero values.
      _sampleDensity = 1;
      att = _cdfRawData.Get_AttByName("sample_density", Constants.nc_global.ToString());
      if (att != null) _sampleDensity = ((dynamic[])(att.Value))[0];
      _normalizationFactor = 100;
      att = _cdfRawData.Get_AttByName("normalization_factor", Constants.nc_global.ToString());
      if (att != null) _normalizationFactor = ((dynamic[])(att.Value))[0];
      // Each yes/no flag below is true only when its attribute's first value equals exactly 1; a
      // missing attribute, 0 or any other number leaves it false.
      _d5134 = false;
      att = _cdfRawData.Get_AttByName("D5134", Constants.nc_global.ToString());
      if ((att != null) && (((dynamic[])(att.Value))[0] == 1)) _d5134 = true;
      _enablePlusComponents = false;
      att = _cdfRawData.Get_AttByName("enablepluscomponents", Constants.nc_global.ToString());
      if ((att != null) && (((dynamic[])(att.Value))[0] == 1)) _enablePlusComponents = true;
      _excludeOlefins = false;
      att = _cdfRawData.Get_AttByName("exclude_olefins", Constants.nc_global.ToString());
      if ((att != null) && (((dynamic[])(att.Value))[0] == 1)) _excludeOlefins = true;
      _isReference = false;
      att = _cdfRawData.Get_AttByName("isreference", Constants.nc_global.ToString());
      if ((att != null) && (((dynamic[])(att.Value))[0] == 1)) _isReference = true;
      _applyNormToForm = false;
      att = _cdfRawData.Get_AttByName("applynormtoform", Constants.nc_global.ToString());
      if ((att != null) && (((dynamic[])(att.Value))[0] == 1)) _applyNormToForm = true;
      _excludeCSVDate = false;
      att = _cdfRawData.Get_AttByName("exclude_csv_date", Constants.nc_global.ToString());
      if ((att != null) && (((dynamic[])(att.Value))[0] == 1)) _excludeCSVDate = true;
      _excludeOxygenates = false;
      att = _cdfRawData.Get_AttByName("exclude_oxygenates", Constants.nc_global.ToString());
      if ((att != null) && (((dynamic[])(att.Value))[0] == 1)) _excludeOxygenates = true;
      _excludeAromatics = false;
      att = _cdfRawData.Get_AttByName("exclude_aromatics", Constants.nc_global.ToString());
      if ((att != null) && (((dynamic[])(att.Value))[0] == 1)) _excludeAromatics = true;
      // The reference file name is stored text and stays empty when the attribute is absent.
      _referenceFileName = String.Empty;
      att = _cdfRawData.Get_AttByName("dha_reference_file_name", Constants.nc_global.ToString());
      if (att != null) _referenceFileName = ((dynamic[])(att.Value))[0];
      // The CSV, process and tab output switches follow the same exactly-1 rule as the flags
      // above.
      _repCSV = false;
      att = _cdfRawData.Get_AttByName("csv_output", Constants.nc_global.ToString());
      if ((att != null) && (((dynamic[])(att.Value))[0] == 1)) _repCSV = true;
      _repProcess = false;
      att = _cdfRawData.Get_AttByName("process_output", Constants.nc_global.ToString());
      if ((att != null) && (((dynamic[])(att.Value))[0] == 1)) _repProcess = true;
      _repTab = false;
      att = _cdfRawData.Get_AttByName("tab_output", Constants.nc_global.ToString());
      if ((att != null) && (((dynamic[])(att.Value))[0] == 1)) _repTab = true;
      //Double!
      _chartRepSpace = 10;
      att = _cdfRawData.Get_AttByName("chart_report_space", Constants.nc_global.ToString());
      if (att != null) _chartRepSpace = ((dynamic[])(att.Value))[0];
      //string
      _csvConfig = "00000000000000000000000"; //default from old resourse file
      att = _cdfRawData.Get_AttByName("csv_config", Constants.nc_global.ToString());
      if (att != null) _csvConfig = ((dynamic[])(att.Value))[0];
      _excludeBPDist = false;
      att = _cdfRawData.Get_AttByName("exclude_bp_dist", Constants.nc_global.ToString());
      if ((att != null) && (((dynamic[])(att.Value))[0] == 1)) _excludeBPDist = true;
      // The two reject switches use the exactly-1 rule, while their thresholds and unit are copied
      // as stored and default to 0.
      _rejectComponentsByAmount = false;
      att = _cdfRawData.Get_AttByName("rejectcomponentsbyamount", Constants.nc_global.ToString());
      if ((att != null) && (((dynamic[])(att.Value))[0] == 1)) _rejectComponentsByAmount = true;
      _rejectAllUnknowns = false;
      att = _cdfRawData.Get_AttByName("rejectallunknowns", Constants.nc_global.ToString());
      if ((att != null) && (((dynamic[])(att.Value))[0] == 1)) _rejectAllUnknowns = true;
      _rejectComponentsThresh = 0;
      att = _cdfRawData.Get_AttByName("rejectcomponentsthresh", Constants.nc_global.ToString());
      if (att != null) _rejectComponentsThresh = ((dynamic[])(att.Value))[0];
      _rejectAllUnknownsThresh = 0;
      att = _cdfRawData.Get_AttByName("rejectallunknownsthresh", Constants.nc_global.ToString());
      if (att != null) _rejectAllUnknownsThresh = ((dynamic[])(att.Value))[0];
      _rejectComponentsUnit = 0;
      att = _cdfRawData.Get_AttByName("rejectcomponentsunit", Constants.nc_global.ToString());
      if (att != null) _rejectComponentsUnit = ((dynamic[])(att.Value))[0];
      // From here to the last attribute, each numeric report and output setting starts at -1,
      // which is the value that remains when the file has no attribute for it. Stored values are
      // copied without any range check.
      _reportPrecision = -1;
      att = _cdfRawData.Get_AttByName("report_precision", Constants.nc_global.ToString());
      if (att != null) _reportPrecision = ((dynamic[])(att.Value))[0];
      _reportDetailPages = -1;
      att = _cdfRawData.Get_AttByName("report_detail_pages", Constants.nc_global.ToString());
      if (att != null) _reportDetailPages = ((dynamic[])(att.Value))[0];
      _reportDetailComponents = -1;
      att = _cdfRawData.Get_AttByName("report_detail_components", Constants.nc_global.ToString());
      if (att != null) _reportDetailComponents = ((dynamic[])(att.Value))[0];
      _reportDetailOxies = -1;
      att = _cdfRawData.Get_AttByName("report_detail_oxygenates", Constants.nc_global.ToString());
      if (att != null) _reportDetailOxies = ((dynamic[])(att.Value))[0];
      _reportDetailWtDensity = -1;
      att = _cdfRawData.Get_AttByName("report_detail_weight_density", Constants.nc_global.ToString());
      if (att != null) _reportDetailWtDensity = ((dynamic[])(att.Value))[0];
      _reportDetailGrpMass = -1;
      att = _cdfRawData.Get_AttByName("report_detail_group_mass", Constants.nc_global.ToString());
      if (att != null) _reportDetailGrpMass = ((dynamic[])(att.Value))[0];
      _reportDetailGrpVol = -1;
      att = _cdfRawData.Get_AttByName("report_detail_group_volume", Constants.nc_global.ToString());
      if (att != null) _reportDetailGrpVol = ((dynamic[])(att.Value))[0];
      _reportDetailGrpMol = -1;
      att = _cdfRawData.Get_AttByName("report_detail_group_mole", Constants.nc_global.ToString());
      if (att != null) _reportDetailGrpMol = ((dynamic[])(att.Value))[0];
      _reportDetailDienes = -1;
      att = _cdfRawData.Get_AttByName("report_detail_dienes", Constants.nc_global.ToString());
      if (att != null) _reportDetailDienes = ((dynamic[])(att.Value))[0];
      _reportDetailD7900 = -1;
      att = _cdfRawData.Get_AttByName("report_detail_d7900", Constants.nc_global.ToString());
      if (att != null) _reportDetailD7900 = ((dynamic[])(att.Value))[0];
      _reportSummaryPages = -1;
      att = _cdfRawData.Get_AttByName("report_summary_pages", Constants.nc_global.ToString());
      if (att != null) _reportSummaryPages = ((dynamic[])(att.Value))[0];
      _reportSummaryGroupTotals = -1;
      att = _cdfRawData.Get_AttByName("report_summary_group_totals", Constants.nc_global.ToString());
      if (att != null) _reportSummaryGroupTotals = ((dynamic[])(att.Value))[0];
      _reportSummaryOxygen = -1;
      att = _cdfRawData.Get_AttByName("report_summary_oxygen", Constants.nc_global.ToString());
      if (att != null) _reportSummaryOxygen = ((dynamic[])(att.Value))[0];
      _reportSummaryMSA = -1;
      att = _cdfRawData.Get_AttByName("report_summary_msa", Constants.nc_global.ToString());
      if (att != null) _reportSummaryMSA = ((dynamic[])(att.Value))[0];
      _reportSummaryPercentCarbon = -1;
      att = _cdfRawData.Get_AttByName("report_summary_percent_carbon", Constants.nc_global.ToString());
      if (att != null) _reportSummaryPercentCarbon = ((dynamic[])(att.Value))[0];
      _reportSummaryPercentHydrogen = -1;
      att = _cdfRawData.Get_AttByName("report_summary_percent_hydrogen", Constants.nc_global.ToString());
      if (att != null) _reportSummaryPercentHydrogen = ((dynamic[])(att.Value))[0];
      _reportSummaryPercentOxygen = -1;
      att = _cdfRawData.Get_AttByName("report_summary_percent_oxygen", Constants.nc_global.ToString());
      if (att != null) _reportSummaryPercentOxygen = ((dynamic[])(att.Value))[0];
      _reportSummaryRVP = -1;
      att = _cdfRawData.Get_AttByName("report_summary_rvp", Constants.nc_global.ToString());
      if (att != null) _reportSummaryRVP = ((dynamic[])(att.Value))[0];
      _reportSummaryTotalAverageMW = -1;
      att = _cdfRawData.Get_AttByName("report_summary_total_average_mw", Constants.nc_global.ToString());
      if (att != null) _reportSummaryTotalAverageMW = ((dynamic[])(att.Value))[0];
      _reportSummaryTotalAverageRD = -1;
      att = _cdfRawData.Get_AttByName("report_summary_total_average_rd", Constants.nc_global.ToString());
      if (att != null) _reportSummaryTotalAverageRD = ((dynamic[])(att.Value))[0];
      _reportSummaryBromineNumber = -1;
      att = _cdfRawData.Get_AttByName("report_summary_bromine_number", Constants.nc_global.ToString());
      if (att != null) _reportSummaryBromineNumber = ((dynamic[])(att.Value))[0];
      _reportSummaryBromineIndex = -1;
      att = _cdfRawData.Get_AttByName("report_summary_bromine_index", Constants.nc_global.ToString());
      if (att != null) _reportSummaryBromineIndex = ((dynamic[])(att.Value))[0];
      _reportSummaryDieneValue = -1;
      att = _cdfRawData.Get_AttByName("report_summary_diene_value", Constants.nc_global.ToString());
      if (att != null) _reportSummaryDieneValue = ((dynamic[])(att.Value))[0];
      _reportSummaryEstimatedOctane = -1;
      att = _cdfRawData.Get_AttByName("report_summary_estimated_octane", Constants.nc_global.ToString());
      if (att != null) _reportSummaryEstimatedOctane = ((dynamic[])(att.Value))[0];
      _reportSummaryDragonOctane = -1;
      att = _cdfRawData.Get_AttByName("report_summary_dragon_octane", Constants.nc_global.ToString());
      if (att != null) _reportSummaryDragonOctane = ((dynamic[])(att.Value))[0];
      _reportSummaryPMI = -1;
      att = _cdfRawData.Get_AttByName("report_summary_pmi", Constants.nc_global.ToString());
      if (att != null) _reportSummaryPMI = ((dynamic[])(att.Value))[0];
      _reportSummaryMAV = -1;
      att = _cdfRawData.Get_AttByName("report_summary_mav", Constants.nc_global.ToString());
      if (att != null) _reportSummaryMAV = ((dynamic[])(att.Value))[0];
      _reportSummaryFormulaResults = -1;
      att = _cdfRawData.Get_AttByName("report_summary_formula_results", Constants.nc_global.ToString());
      if (att != null) _reportSummaryFormulaResults = ((dynamic[])(att.Value))[0];
      _reportSummaryBPDistributionIncrement = -1;
      att = _cdfRawData.Get_AttByName("report_summary_bp_dist_increment", Constants.nc_global.ToString());
      if (att != null) _reportSummaryBPDistributionIncrement = ((dynamic[])(att.Value))[0];
      _reportIncludeChromatogram = -1;
      att = _cdfRawData.Get_AttByName("report_include_chromatogram", Constants.nc_global.ToString());
      if (att != null) _reportIncludeChromatogram = ((dynamic[])(att.Value))[0];
      _reportScaleYtoHighestPeak = -1;
      att = _cdfRawData.Get_AttByName("report_scale_y_to_highest_peak", Constants.nc_global.ToString());
      if (att != null) _reportScaleYtoHighestPeak = ((dynamic[])(att.Value))[0];
      _reportPeakLabelsInBlack = -1;
      att = _cdfRawData.Get_AttByName("report_peak_labels_in_black", Constants.nc_global.ToString());
      if (att != null) _reportPeakLabelsInBlack = ((dynamic[])(att.Value))[0];
      _reportMinutesPerPage = -1;
      att = _cdfRawData.Get_AttByName("report_minutes_per_page", Constants.nc_global.ToString());
      if (att != null) _reportMinutesPerPage = ((dynamic[])(att.Value))[0];
      _reportSumPlusPeaks = -1;
      att = _cdfRawData.Get_AttByName("report_sum_plus_peaks", Constants.nc_global.ToString());
      if (att != null) _reportSumPlusPeaks = ((dynamic[])(att.Value))[0];
      _reportSumPeaksPerD5134 = -1;
      att = _cdfRawData.Get_AttByName("report_sum_peaks_per_D5134", Constants.nc_global.ToString());
      if (att != null) _reportSumPeaksPerD5134 = ((dynamic[])(att.Value))[0];
      _reportIncludeUnknowns = -1;
      att = _cdfRawData.Get_AttByName("report_include_unknowns", Constants.nc_global.ToString());
      if (att != null) _reportIncludeUnknowns = ((dynamic[])(att.Value))[0];
      // Text settings use the string "-1" for the same purpose, so an absent printer, format,
      // directory, file name or extension reads as "-1" and not as an empty string.
      _reportDefaultPrinter = "-1"; //Default
      att = _cdfRawData.Get_AttByName("report_default_printer", Constants.nc_global.ToString());
      if (att != null) _reportDefaultPrinter = ((dynamic[])(att.Value))[0];
      _reportNumberOfCopies = -1;
      att = _cdfRawData.Get_AttByName("report_number_of_copies", Constants.nc_global.ToString());
      if (att != null) _reportNumberOfCopies = ((dynamic[])(att.Value))[0];
      _outputCreateCSV = -1;
      att = _cdfRawData.Get_AttByName("output_create_csv", Constants.nc_global.ToString());
      if (att != null) _outputCreateCSV = ((dynamic[])(att.Value))[0];
      _outputCreateTAB = -1;
      att = _cdfRawData.Get_AttByName("output_create_tab", Constants.nc_global.ToString());
      if (att != null) _outputCreateTAB = ((dynamic[])(att.Value))[0];
      _outputExcludeDateFromFileNames = -1;
      att = _cdfRawData.Get_AttByName("output_exclude_date_from_file_names", Constants.nc_global.ToString());
      if (att != null) _outputExcludeDateFromFileNames = ((dynamic[])(att.Value))[0];
      _outputBPDistributionIncrement = -1;
      att = _cdfRawData.Get_AttByName("output_bp_dist_increment", Constants.nc_global.ToString());
      if (att != null) _outputBPDistributionIncrement = ((dynamic[])(att.Value))[0];
      _outputLegacyFormat = "-1"; //Default
      att = _cdfRawData.Get_AttByName("output_legacy_format", Constants.nc_global.ToString());
      if (att != null) _outputLegacyFormat = ((dynamic[])(att.Value))[0];
      _outputCreateLimsDownload = -1;
      att = _cdfRawData.Get_AttByName("output_create_lims_download", Constants.nc_global.ToString());
      if (att != null) _outputCreateLimsDownload = ((dynamic[])(att.Value))[0];
      _outputLimsDownloadIsCSV = -1;
      att = _cdfRawData.Get_AttByName("output_lims_download_is_csv", Constants.nc_global.ToString());
      if (att != null) _outputLimsDownloadIsCSV = ((dynamic[])(att.Value))[0];
      _outputLimsDirectory = "-1"; //Default
      att = _cdfRawData.Get_AttByName("output_lims_directory", Constants.nc_global.ToString());
      if (att != null) _outputLimsDirectory = ((dynamic[])(att.Value))[0];
      _outputLimsAlternateFileExtension = "-1"; //Default
      att = _cdfRawData.Get_AttByName("output_lims_alternate_file_extension", Constants.nc_global.ToString());
      if (att != null) _outputLimsAlternateFileExtension = ((dynamic[])(att.Value))[0];
      _outputCreateValuePair = -1;
      att = _cdfRawData.Get_AttByName("output_create_value_pair", Constants.nc_global.ToString());
      if (att != null) _outputCreateValuePair = ((dynamic[])(att.Value))[0];
      _outputValuePairFileName = "-1"; //Default
      att = _cdfRawData.Get_AttByName("output_value_pair_file_name", Constants.nc_global.ToString());
      if (att != null) _outputValuePairFileName = ((dynamic[])(att.Value))[0];
      _outputValuePairAlternateFileExtension = "-1"; //Default
      att = _cdfRawData.Get_AttByName("output_value_pair_alternate_file_extension", Constants.nc_global.ToString());
      if (att != null) _outputValuePairAlternateFileExtension = ((dynamic[])(att.Value))[0];
      _outputValuePairNameIsPerFoldersAndFileSetting = -1;
      att = _cdfRawData.Get_AttByName("output_value_pair_name_is_per_folders_and_files_setting", Constants.nc_global.ToString());
      if (att != null) _outputValuePairNameIsPerFoldersAndFileSetting = ((dynamic[])(att.Value))[0];
      _outputValuePairDirectory = "-1"; //Default
      att = _cdfRawData.Get_AttByName("output_value_pair_directory", Constants.nc_global.ToString());
      if (att != null) _outputValuePairDirectory = ((dynamic[])(att.Value))[0];      
      // The point, peak and time values are loaded on every successful open, and only after
      // _peakCount and all of the global attributes have been set.
      LoadPointPeakAndTimeValues();
      // The remaining loaders run only with loadAll and in this fixed order. Their results are not
      // used, so the method returns S_OK whatever they do.
      if (loadAll)
      {
        LoadPrimaryRefs();
        LoadComponents();
        LoadFormulas();
        LoadReport();
      }
      return Constants.S_OK;
    }
    #endregion
  }
}
