/*
 * Copies the object's settings and tables into the netCDF model in _cdfRawData, which SaveDHAFile
 * then writes with Output2CDF. DHAData2CDF drives the work: global attributes go through PutAtts,
 * and each table gets a dimension from PutRows. Every column of a table is then built by Column
 * from a 1-based Collection and put by PutColumn over that one shared dimension record. Existing
 * dimension, variable and attribute records are fetched and reused, so anything already loaded on
 * them stays. The 64-entry string dimension must be put before any text column, because PutColumn
 * looks it up by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using netCDF_AX;

namespace MELNETEC
{
    public partial class DHAObject : IDHAObject, IDisposable
    {
        /// <summary>
        /// Puts this object's settings, peaks, components, references, formulas, ID ranges and
        /// report into the netCDF data under the names OpenFile and the loaders read, so that the
        /// saved file opens again with the same values. Text goes into rows of _64_byte_string;
        /// flags are stored as 1 or 0 and the method as its member's number (1 for D6729). Peak times are stored in the
        /// file's retention units, and each peak with an assigned component gives one
        /// dha_comp_id_dist row. A table with no rows is left out of the written file.
        /// </summary>
        private void DHAData2CDF()
        {
            // Global attributes are filed under the string form of Constants.nc_global, passed to
            // PutAtts as if it were a variable name.
            string global = Constants.nc_global.ToString();
            // Names and values alternate. A field that is null at save time writes nothing, so
            // that attribute keeps whatever _cdfRawData already held, for example from the file
            // that was opened.
            PutAtts(global,
                "sample_name", _sampleName, "operator", _operator, "referencefolder", _referenceFolder,
                "firmwarerev", _firmwareRev, "instrumentid", _instrumentID,
                "orig_sample_file_name", _sampleFileName, "csv_bp_precision", _csvBPPrecision,
                "area_reject_amount", _areaReject, "method", (int)_method, "i_thresh", _iThresh,
                "a_thresh", _aThresh, "n_thresh", _nThresh, "o_thresh", _oThresh, "x_thresh", _xThresh,
                "dha_analysis_date", _analysisDate, "csv_file_folder", _csvFolderName,
                "process_file_folder", _processFolderName, "process_file_name", _processFileName,
                "csv_user_extension", _csvUserExtension, "location", _location, "sample_id", _sampleID,
                "sample_id_comments", _sampleIDComment, "internalstd_name", _internalStandardName,
                "internal_standard_amount", _internalStandardAmount, "startattime", _startAtTime,
                "endattime", _endAtTime, "sample_weight", _sampleWeight, "sample_density", _sampleDensity,
                "normalization_factor", _normalizationFactor, "D5134", _d5134,
                "enablepluscomponents", _enablePlusComponents, "exclude_olefins", _excludeOlefins,
                "isreference", _isReference, "applynormtoform", _applyNormToForm,
                "exclude_csv_date", _excludeCSVDate, "exclude_oxygenates", _excludeOxygenates,
                "exclude_aromatics", _excludeAromatics, "dha_reference_file_name", _referenceFileName,
                "csv_output", _repCSV, "process_output", _repProcess, "tab_output", _repTab,
                "chart_report_space", _chartRepSpace, "csv_config", _csvConfig,
                "exclude_bp_dist", _excludeBPDist, "rejectcomponentsbyamount", _rejectComponentsByAmount,
                "rejectallunknowns", _rejectAllUnknowns, "rejectcomponentsthresh", _rejectComponentsThresh,
                "rejectallunknownsthresh", _rejectAllUnknownsThresh,
                "rejectcomponentsunit", _rejectComponentsUnit, "report_precision", _reportPrecision,
                "report_detail_pages", _reportDetailPages,
                "report_detail_components", _reportDetailComponents,
                "report_detail_oxygenates", _reportDetailOxies,
                "report_detail_weight_density", _reportDetailWtDensity,
                "report_detail_group_mass", _reportDetailGrpMass,
                "report_detail_group_volume", _reportDetailGrpVol,
                "report_detail_group_mole", _reportDetailGrpMol, "report_detail_dienes", _reportDetailDienes,
                "report_detail_d7900", _reportDetailD7900, "report_summary_pages", _reportSummaryPages,
                "report_summary_group_totals", _reportSummaryGroupTotals,
                "report_summary_oxygen", _reportSummaryOxygen, "report_summary_msa", _reportSummaryMSA,
                "report_summary_percent_carbon", _reportSummaryPercentCarbon,
                "report_summary_percent_hydrogen", _reportSummaryPercentHydrogen,
                "report_summary_percent_oxygen", _reportSummaryPercentOxygen,
                "report_summary_rvp", _reportSummaryRVP,
                "report_summary_total_average_mw", _reportSummaryTotalAverageMW,
                "report_summary_total_average_rd", _reportSummaryTotalAverageRD,
                "report_summary_bromine_number", _reportSummaryBromineNumber,
                "report_summary_bromine_index", _reportSummaryBromineIndex,
                "report_summary_diene_value", _reportSummaryDieneValue,
                "report_summary_estimated_octane", _reportSummaryEstimatedOctane,
                "report_summary_dragon_octane", _reportSummaryDragonOctane,
                "report_summary_pmi", _reportSummaryPMI, "report_summary_mav", _reportSummaryMAV,
                "report_summary_formula_results", _reportSummaryFormulaResults,
                "report_summary_bp_dist_increment", _reportSummaryBPDistributionIncrement,
                "report_include_chromatogram", _reportIncludeChromatogram,
                "report_scale_y_to_highest_peak", _reportScaleYtoHighestPeak,
                "report_peak_labels_in_black", _reportPeakLabelsInBlack,
                "report_minutes_per_page", _reportMinutesPerPage,
                "report_sum_plus_peaks", _reportSumPlusPeaks,
                "report_sum_peaks_per_D5134", _reportSumPeaksPerD5134,
                "report_include_unknowns", _reportIncludeUnknowns,
                "report_default_printer", _reportDefaultPrinter,
                "report_number_of_copies", _reportNumberOfCopies, "output_create_csv", _outputCreateCSV,
                "output_create_tab", _outputCreateTAB,
                "output_exclude_date_from_file_names", _outputExcludeDateFromFileNames,
                "output_bp_dist_increment", _outputBPDistributionIncrement,
                "output_legacy_format", _outputLegacyFormat,
                "output_create_lims_download", _outputCreateLimsDownload,
                "output_lims_download_is_csv", _outputLimsDownloadIsCSV,
                "output_lims_directory", _outputLimsDirectory,
                "output_lims_alternate_file_extension", _outputLimsAlternateFileExtension,
                "output_create_value_pair", _outputCreateValuePair,
                "output_value_pair_file_name", _outputValuePairFileName,
                "output_value_pair_alternate_file_extension", _outputValuePairAlternateFileExtension,
                "output_value_pair_name_is_per_folders_and_files_setting", _outputValuePairNameIsPerFoldersAndFileSetting,
                "output_value_pair_directory", _outputValuePairDirectory);

            // Both spellings of the units attribute are tried, and the first one found is used.
            CDF_AttribRec units = _cdfRawData.Get_AttByName("retention_units", global) ?? _cdfRawData.Get_AttByName("retention_unit", global);
            // A peak Time of 2.5 is written as 2.5 when the units text contains MINUTES in any
            // letter case. Otherwise it is written as 150, which includes the cases where neither
            // attribute exists or its first value is not a string.
            double toFile = (units != null && units.Value[0] is string && ((string)units.Value[0]).ToUpper().Contains("MINUTES")) ? 1.0 : 60.0;
            // This has to run before the first PutColumn that produces a text column, since
            // PutColumn fetches this dimension by name as the second dimension of every char
            // variable.
            PutRows("_64_byte_string", 64);
            // The returned dimension record is passed to every peak column, so all of them share
            // the same row length.
            CDF_DimRec rows = PutRows("peak_number", _peaks.Get_Count());
            PutColumn("peak_name", rows, Column(_peaks, p => p.Name));
            PutColumn("peak_retention_time", rows, Column(_peaks, p => p.Time * toFile));
            PutColumn("peak_start_time", rows, Column(_peaks, p => p.PeakStart * toFile));
            PutColumn("peak_end_time", rows, Column(_peaks, p => p.PeakEnd * toFile));
            PutColumn("peak_area", rows, Column(_peaks, p => p.Area));
            PutColumn("peak_height", rows, Column(_peaks, p => p.Height));
            PutColumn("peak_width", rows, Column(_peaks, p => p.Width));
            PutColumn("peak_area_percent", rows, Column(_peaks, p => p.AreaPercent));
            PutColumn("peak_height_percent", rows, Column(_peaks, p => p.HeightPercent));
            PutColumn("peak_efficiency", rows, Column(_peaks, p => p.Efficiency));
            PutColumn("mass_on_column", rows, Column(_peaks, p => p.Mass_On_Column));
            // The flag is turned into 1 or 0 so that the column is all int and is stored as nc_int
            // rather than text.
            PutColumn("nlock", rows, Column(_peaks, p => p.NLock ? 1 : 0));

            // The items are reached through dynamic, so a component object without one of these
            // properties fails at run time in Column rather than at compile time.
            rows = PutRows("component_number", _components.Get_Count());
            PutColumn("component_name", rows, Column(_components, c => c.Name));
            PutColumn("component_group", rows, Column(_components, c => c.Group));
            PutColumn("component_retention_index", rows, Column(_components, c => c.Retention_Index));
            PutColumn("component_response_factor", rows, Column(_components, c => c.Response_Factor));
            PutColumn("component_molecular_weight", rows, Column(_components, c => c.Molecular_Weight));
            PutColumn("component_relative_density", rows, Column(_components, c => c.Relative_Density));
            PutColumn("component_boil_point_c", rows, Column(_components, c => c.Boil_Point_C));
            PutColumn("component_octane_value", rows, Column(_components, c => c.Octane_Value));
            PutColumn("component_RVP", rows, Column(_components, c => c.RVP));
            PutColumn("component_gross_cv", rows, Column(_components, c => c.Gross_CV));
            PutColumn("component_net_cv", rows, Column(_components, c => c.Net_CV));
            PutColumn("component_DBE", rows, Column(_components, c => c.DBE));
            PutColumn("component_VP_443", rows, Column(_components, c => c.VP_443));
            PutColumn("component_casnum", rows, Column(_components, c => c.CASNUM));
            PutColumn("component_ron", rows, Column(_components, c => c.RON));
            PutColumn("component_mon", rows, Column(_components, c => c.MON));
            PutColumn("component_pmi", rows, Column(_components, c => c.PMI));
            PutColumn("component_boil_point_f", rows, Column(_components, c => c.Boil_Point_F));
            PutColumn("component_specific_gravity", rows, Column(_components, c => c.SpecificGravity));

            // These seven variable names are the same ones LoadPrimaryRefs reads back by name, and
            // it loops over Shape, which PutColumn sets to the row count.
            rows = PutRows("primary_ref_number", _references.Get_Count());
            PutColumn("primary_ref_name", rows, Column(_references, p => p.Name));
            PutColumn("primary_ref_retention_time", rows, Column(_references, p => p.Retention_Time));
            PutColumn("primary_ref_percent_window", rows, Column(_references, p => p.Percent_Window));
            PutColumn("sec_ref_name", rows, Column(_references, p => p.Secondary_Name));
            PutColumn("sec_ref_retention_time", rows, Column(_references, p => p.Secondary_Retention_time));
            PutColumn("sec_ref_percent_window", rows, Column(_references, p => p.Secondary_Percent_Window));
            PutColumn("sec_ref_relative_retention_time", rows, Column(_references, p => p.Secondary_Relative_Retention_Time));

            // The formula table has a single column, and its dimension is created inline.
            PutColumn("dha_formula_name", PutRows("formula_number", _formulas.Get_Count()), Column(_formulas, f => f.Name));

            // The report: the dha_report variable carries the totals as its attributes.
            PutColumn("dha_report", PutRows("report_number", 1), new object[] { _analysisDate });
            // The totals become attributes of the one-row dha_report variable put just above,
            // whose only value is the analysis date. PutAtts skips null totals and stores bool
            // ones as 1 or 0.
            PutAtts("dha_report",
                "paraffin_total_weight", _report.Paraffin_TotWt,
                "paraffin_total_volume", _report.Paraffin_TotVol,
                "paraffin_total_mol", _report.Paraffin_TotMol, "dienes_total_weight", _report.Dienes_TotWt,
                "dienes_total_volume", _report.Dienes_TotVol, "dienes_total_mol", _report.Dienes_TotMol,
                "isoparaffin_total_weight", _report.IParaffin_TotWt,
                "isoparaffin_total_volume", _report.IParaffin_TotVol,
                "isoparaffin_total_mol", _report.IParaffin_TotMol,
                "olefin_total_weight", _report.Olefin_TotWt, "olefin_total_volume", _report.Olefin_TotVol,
                "olefin_total_mol", _report.Olefin_TotMol, "napthene_total_weight", _report.Napthene_TotWt,
                "napthene_total_volume", _report.Napthene_TotVol,
                "napthene_total_mol", _report.Napthene_TotMol,
                "aromatic_total_weight", _report.Aromatic_TotWt,
                "aromatic_total_volume", _report.Aromatic_TotVol,
                "aromatic_total_mol", _report.Aromatic_TotMol, "plus_total_weight", _report.Plus_TotWt,
                "plus_total_volume", _report.Plus_TotVol, "unknowns_total_weight", _report.Unknown_TotWt,
                "unknowns_total_volume", _report.Unknown_TotVol,
                "msa_total_weight", _report.MultiSubAromatic_TotWt,
                "msa_total_volume", _report.MultiSubAromatic_TotVol,
                "vapor_pressure_epa", _report.VaporPressureEPA,
                "calculated_octane_number", _report.CalcOctaneNumber,
                "percent_carbon", _report.PercentCarbon, "percent_hydrogen", _report.PercentHydrogen,
                "bromine_number", _report.BromineNumber, "research_octane_number", _report.RON,
                "motor_octane_number", _report.MON, "plus_total_mol", _report.Plus_TotMol,
                "unknowns_total_mol", _report.Unknown_TotMol, "total_oxygen_content", _report.TotOxyContent,
                "average_molecular_weight", _report.AvgMolWeight,
                "relative_density", _report.RelativeDensity,
                "paraffin_ron_contribution", _report.ParaffinRONContrib,
                "isoparaffin_ron_contribution", _report.IParaffinRONContrib,
                "olefin_ron_contribution", _report.OlefinRONContrib,
                "napthene_ron_contribution", _report.NaptheneRONContrib,
                "aromatic_ron_contribution", _report.AromaticRONContrib,
                "oxygenate_ron_contribution", _report.OxygenateRONContrib);

            // The carbon distribution is taken from the report object rather than from a field of
            // this class.
            Collection carbon = _report.CarbonDist;
            rows = PutRows("carbon_number", carbon.Get_Count());
            PutColumn("dha_carbon_dist_name", rows, Column(carbon, c => c.Name));
            PutColumn("dha_carbon_dist_paraffins_weight", rows, Column(carbon, c => c.Paraffins_Wt));
            PutColumn("dha_carbon_dist_isoparaffins_weight", rows, Column(carbon, c => c.IParaffins_Wt));
            PutColumn("dha_carbon_dist_olefins_weight", rows, Column(carbon, c => c.Olefins_Wt));
            PutColumn("dha_carbon_dist_napthenes_weight", rows, Column(carbon, c => c.Napthenes_Wt));
            PutColumn("dha_carbon_dist_aromatics_weight", rows, Column(carbon, c => c.Aromatics_Wt));
            PutColumn("dha_carbon_dist_paraffins_volume", rows, Column(carbon, c => c.Paraffins_Vol));
            PutColumn("dha_carbon_dist_isoparaffins_volume", rows, Column(carbon, c => c.IParaffins_Vol));
            PutColumn("dha_carbon_dist_olefins_volume", rows, Column(carbon, c => c.Olefins_Vol));
            PutColumn("dha_carbon_dist_napthenes_volume", rows, Column(carbon, c => c.Napthenes_Vol));
            PutColumn("dha_carbon_dist_aromatics_volume", rows, Column(carbon, c => c.Aromatics_Vol));
            PutColumn("dha_carbon_dist_paraffins_mol", rows, Column(carbon, c => c.Paraffins_Mol));
            PutColumn("dha_carbon_dist_isoparaffins_mol", rows, Column(carbon, c => c.IParaffins_Mol));
            PutColumn("dha_carbon_dist_olefins_mol", rows, Column(carbon, c => c.Olefins_Mol));
            PutColumn("dha_carbon_dist_napthenes_mol", rows, Column(carbon, c => c.Napthenes_Mol));
            PutColumn("dha_carbon_dist_aromatics_mol", rows, Column(carbon, c => c.Aromatics_Mol));
            PutColumn("dha_carbon_dist_carbon_number", rows, Column(carbon, c => c.Cnum));
            PutColumn("dha_carbon_dist_oxygenates_weight", rows, Column(carbon, c => c.Oxygenates_Wt));
            PutColumn("dha_carbon_dist_oxygenates_volume", rows, Column(carbon, c => c.Oxygenates_Vol));
            PutColumn("dha_carbon_dist_oxygenates_mol", rows, Column(carbon, c => c.Oxygenates_Mol));
            // The flag becomes 1 or 0 so that this column is typed nc_int.
            PutColumn("dha_carbon_dist_is_oxygenate", rows, Column(carbon, c => c.IsOxy ? 1 : 0));
            PutColumn("dha_carbon_dist_oxygenates_mass_percent", rows, Column(carbon, c => c.Oxygenates_MassPercent));
            PutColumn("dha_carbon_dist_average_mol_weight", rows, Column(carbon, c => c.AvgMolWeight));
            PutColumn("dha_carbon_dist_average_relative_density", rows, Column(carbon, c => c.AvgRelDensity));
            PutColumn("dha_carbon_dist_unknowns_weight", rows, Column(carbon, c => c.Unknown_Wt));
            PutColumn("dha_carbon_dist_unknowns_volume", rows, Column(carbon, c => c.Unknown_Vol));
            PutColumn("dha_carbon_dist_unknowns_mol", rows, Column(carbon, c => c.Unknown_Mol));

            // The boiling point table also comes from the report. Its Time values are written as
            // they are, without the toFile factor used for peaks.
            Collection bp = _report.BPDist;
            rows = PutRows("bp_number", bp.Get_Count());
            PutColumn("dha_bp_dist_percent", rows, Column(bp, b => b.Percent));
            PutColumn("dha_bp_dist_bpf", rows, Column(bp, b => b.BPF));
            PutColumn("dha_bp_dist_bpc", rows, Column(bp, b => b.BPC));
            PutColumn("dha_bp_dist_time", rows, Column(bp, b => b.Time));
            // Both the IBP and FBP flags are written as 1 or 0 int columns.
            PutColumn("dha_bp_dist_ibp", rows, Column(bp, b => b.IBP ? 1 : 0));
            PutColumn("dha_bp_dist_fbp", rows, Column(bp, b => b.FBP ? 1 : 0));

            // Each ID range row stores its start, its end and its group.
            rows = PutRows("idrange_number", _idRanges.Get_Count());
            PutColumn("idrange_idstart", rows, Column(_idRanges, d => d.IDStart));
            PutColumn("idrange_idend", rows, Column(_idRanges, d => d.IDEnd));
            PutColumn("idrange_idgroup", rows, Column(_idRanges, d => d.IDGroup));

            // The component ID list: one row for each peak that has a component, by its 1-based index.
            Collection assigned = new Collection();
            // The index list runs parallel to assigned, so row k of every comp_id column describes
            // the same peak. The values are boxed ints, so the index column is stored as nc_int.
            List<object> peakIndex = new List<object>();
            // The Collection is walked from 1 to Get_Count, the same 1-based indexing that Column
            // uses.
            for (int i = 1; i <= _peaks.Get_Count(); i++)
            {
                // A peak whose component name is null or empty gives no row. For example, with
                // four peaks where only peaks 2 and 4 have names, assigned holds two peaks and
                // peakIndex holds 2 and 4.
                if (string.IsNullOrEmpty(_peaks.Get_Item(i).Component.Name)) continue;
                assigned.Add(_peaks.Get_Item(i));
                peakIndex.Add(i);
            }
            // The row count comes from the filtered list, so it can be smaller than peak_number.
            rows = PutRows("comp_id_number", assigned.Count);
            PutColumn("dha_comp_id_dist_name", rows, Column(assigned, p => p.Component.Name));
            PutColumn("dha_comp_id_dist_group", rows, Column(assigned, p => p.Component.Group));
            PutColumn("dha_comp_id_dist_time", rows, Column(assigned, p => p.Time));
            PutColumn("dha_comp_id_dist_index", rows, Column(assigned, p => p.Component.Retention_Index));
            PutColumn("dha_comp_id_dist_mass_percent", rows, Column(assigned, p => p.DHAWeightPercent));
            PutColumn("dha_comp_id_dist_volume_percent", rows, Column(assigned, p => p.DHAVolumePercent));
            PutColumn("dha_comp_id_dist_mol_percent", rows, Column(assigned, p => p.DHAMolPercent));
            // Only this column is built from a list that was filled directly rather than through
            // Column.
            PutColumn("dha_comp_id_dist_peak_index", rows, peakIndex.ToArray());
            PutColumn("dha_comp_id_dist_molecular_weight", rows, Column(assigned, p => p.Component.Molecular_Weight));
            PutColumn("dha_comp_id_dist_relative_density", rows, Column(assigned, p => p.Component.Relative_Density));
            PutColumn("dha_comp_id_dist_RON", rows, Column(assigned, p => p.Component.RON));
            PutColumn("dha_comp_id_dist_MON", rows, Column(assigned, p => p.Component.MON));
        }

        /// <summary>
        /// Puts name/value pairs as attributes of the variable, or global ones for "-1": text as
        /// char, int as int, a flag as 1 or 0, any other number as double. A null value is skipped.
        /// </summary>
        private void PutAtts(string varName, params object[] pairs)
        {
            // The list is read in name and value pairs, so it has to have an even length. With an
            // odd count, pairs[i + 1] runs past the end and throws.
            for (int i = 0; i < pairs.Length; i += 2)
            {
                object value = pairs[i + 1];
                // Put_AttByName is not called for a skipped pair, so any earlier attribute with
                // that name is left as it was.
                if (value == null) continue;
                // Bools are converted first so that they take the int path below and are stored as
                // nc_int.
                if (value is bool) value = (bool)value ? 1 : 0;
                CDF_AttribRec att = new CDF_AttribRec();
                att.Name = (string)pairs[i];
                // Anything that is neither a string nor an int is stored as nc_double, including
                // long, float and decimal values.
                att.AttType = (value is string) ? Constants.nc_char : (value is int) ? Constants.nc_int : Constants.nc_double;
                att.Value = new object[] { (value is string || value is int) ? value : Convert.ToDouble(value) };
                // Text gets its character count as its length, so "NONE" has a Len of 4 and an
                // empty string has a Len of 0. Every number has a Len of 1.
                att.Len = (value is string) ? ((string)value).Length : 1;
                _cdfRawData.Put_AttByName(att.Name, varName, att);
            }
        }

        /// <summary>Sets the length of the named dimension, adding it when missing.</summary>
        private CDF_DimRec PutRows(string name, int count)
        {
            // Reusing the loaded record keeps any other settings it carries. Only a name that
            // isn't found gets a new record.
            CDF_DimRec dim = _cdfRawData.Get_DimByName(name, Constants.nc_global) ?? new CDF_DimRec();
            dim.Name = name;
            // A count of 0 is stored as it is, giving a table with no rows.
            dim.Len = count;
            _cdfRawData.Put_DimByName(name, Constants.nc_global, dim);
            // The same record is returned so that the caller can attach it to every column of the
            // table.
            return dim;
        }

        private object[] Column(Collection items, Func<dynamic, object> value)
        {
            // The array has one slot per item, so an empty Collection gives an empty column.
            object[] values = new object[items.Get_Count()];
            // The selector is called with item i + 1 because the Collection is 1-based.
            for (int i = 0; i < values.Length; i++) values[i] = value(items.Get_Item(i + 1));
            return values;
        }

        /// <summary>
        /// Puts one column over the row dimension, keeping the attributes of a variable already
        /// there: int values as int, double values as double, anything else as text.
        /// </summary>
        private void PutColumn(string name, CDF_DimRec rows, object[] values)
        {
            // Fetching the existing variable first keeps its attributes. The dha_report variable,
            // for example, keeps the totals PutAtts adds to it.
            CDF_VarRec v = _cdfRawData.Get_VarByName(name) ?? new CDF_VarRec();
            v.Name = name;
            // Here {1, 0, 1} gives nc_int and {2.5, 3.0} gives nc_double, while a mix such as {1,
            // 2.5} or {"A", 1} gives nc_char. An empty array passes the first All check and is
            // typed nc_int.
            v.VarType = values.All(x => x is int) ? Constants.nc_int : values.All(x => x is double) ? Constants.nc_double : Constants.nc_char;
            // Clearing first stops a reused variable from keeping the dimensions it was loaded
            // with.
            v.Dimensions.Clear();
            v.Dimensions.Add(rows);
            // Text columns are two-dimensional: one dimension is the rows and the other is the
            // string dimension that DHAData2CDF set to 64.
            if (v.VarType == Constants.nc_char) v.Dimensions.Add(_cdfRawData.Get_DimByName("_64_byte_string", Constants.nc_global));
            v.Values = values;
            // Shape is set to the number of rows, and readers such as LoadPrimaryRefs use it as
            // their loop count.
            v.Shape = values.Length;
            _cdfRawData.Put_VarByName(name, v);
        }
    }
}
