"""Writes the test files with scipy's netCDF writer (classic CDF-1), independent of netCDF_AX:
sample.cdf, an ANDI chromatogram (600 points over 60 s in pA, three peaks); sample.dha, the
same run with DHA results (components, references, formulas, ID ranges and report); and
nopeaks.cdf, a chromatogram without a peak_number dimension. Run: python3 make_data.py"""
import numpy as np
from scipy.io import netcdf_file

POINTS = 600
PEAKS = [("n-Pentane", 12.0, 100.0, 5.0), ("Benzene", 30.0, 50.0, 5.0), ("Toluene", 48.0, 20.0, 4.0)]


def chars(strings, length):
    return np.array([list(s.ljust(length, "\0")) for s in strings], dtype="S1")


def var(f, name, typ, dims, values):
    v = f.createVariable(name, typ, dims)
    if dims:
        v[:] = values
    else:
        v.data[()] = values


def chromatogram(path, with_peaks=True):
    f = netcdf_file(path, "w", version=1)
    f.sample_name = "Gasoline A"
    f.sample_id = "LAB-42"
    f.operator = "jdoe"
    f.injection_date_time_stamp = "20160920154557+0000"
    f.retention_unit = "seconds"
    f.detector_unit = "pA"
    f.createDimension("point_number", POINTS)
    f.createDimension("_64_byte_string", 64)
    i = np.arange(POINTS)
    signal = 1.0 + sum(h * np.exp(-((i - t * 10) / w) ** 2) for _, t, h, w in PEAKS)
    var(f, "ordinate_values", "f", ("point_number",), signal)
    var(f, "actual_run_time_length", "f", (), 60.0)
    var(f, "actual_sampling_interval", "f", (), 0.1)
    var(f, "actual_delay_time", "f", (), 0.0)
    if with_peaks:
        f.createDimension("peak_number", len(PEAKS))
        var(f, "peak_name", "c", ("peak_number", "_64_byte_string"), chars([p[0] for p in PEAKS], 64))
        var(f, "peak_retention_time", "f", ("peak_number",), [p[1] for p in PEAKS])
        var(f, "peak_start_time", "f", ("peak_number",), [p[1] - 1.5 for p in PEAKS])
        var(f, "peak_end_time", "f", ("peak_number",), [p[1] + 1.5 for p in PEAKS])
        var(f, "peak_area", "f", ("peak_number",), [p[2] * p[3] * 1.7725 for p in PEAKS])
        var(f, "peak_height", "f", ("peak_number",), [p[2] for p in PEAKS])
        var(f, "peak_width", "f", ("peak_number",), [p[3] / 10 for p in PEAKS])
        var(f, "baseline_start_value", "f", ("peak_number",), [1.0, 2.0, 1.5])
        var(f, "baseline_stop_value", "f", ("peak_number",), [1.2, 1.0, 1.5])
    return f


chromatogram("sample.cdf").close()
chromatogram("nopeaks.cdf", with_peaks=False).close()

f = chromatogram("sample.dha")
f.method = np.int32(1)
f.a_thresh = 0.25
f.report_precision = np.int32(3)
f.dha_reference_file_name = "ref.dha"
f.createDimension("component_number", 3)
var(f, "component_name", "c", ("component_number", "_64_byte_string"), chars([p[0] for p in PEAKS], 64))
var(f, "component_group", "c", ("component_number", "_64_byte_string"), chars(["P", "A", "A"], 64))
for name, values in [("retention_index", [500.0, 653.0, 757.0]), ("response_factor", [1.0, 0.9, 0.92]),
                     ("molecular_weight", [72.15, 78.11, 92.14]), ("relative_density", [0.626, 0.876, 0.867]),
                     ("boil_point_c", [36.1, 80.1, 110.6])]:
    var(f, "component_" + name, "d", ("component_number",), values)
var(f, "component_octane_value", "i", ("component_number",), [62, 101, 112])
var(f, "component_DBE", "i", ("component_number",), [0, 4, 4])
var(f, "component_ron", "d", ("component_number",), [61.7, 102.7, 118.0])
f.createDimension("primary_ref_number", 1)
var(f, "primary_ref_name", "c", ("primary_ref_number", "_64_byte_string"), chars(["Benzene"], 64))
var(f, "sec_ref_name", "c", ("primary_ref_number", "_64_byte_string"), chars(["Toluene"], 64))
for name, value in [("primary_ref_retention_time", 0.5), ("primary_ref_percent_window", 2.0), ("sec_ref_retention_time", 0.8),
                    ("sec_ref_percent_window", 3.0), ("sec_ref_relative_retention_time", 1.6)]:
    var(f, name, "d", ("primary_ref_number",), [value])
f.createDimension("formula_number", 2)
var(f, "dha_formula_name", "c", ("formula_number", "_64_byte_string"), chars(["blend.frm", "ron.frm"], 64))
f.createDimension("report_number", 1)
var(f, "dha_report", "c", ("report_number", "_64_byte_string"), chars(["20-Sep-16 16:00:00"], 64))
report = f.variables["dha_report"]
report.aromatic_total_weight = np.float64(27.5)
report.paraffin_total_weight = np.float64(72.5)
report.research_octane_number = np.float64(91.3)
f.createDimension("carbon_number", 2)
var(f, "dha_carbon_dist_name", "c", ("carbon_number", "_64_byte_string"), chars(["C5", "C6"], 64))
for column in ["paraffins", "isoparaffins", "olefins", "napthenes", "aromatics", "oxygenates", "unknowns"]:
    for unit, base in [("weight", 1.0), ("volume", 2.0), ("mol", 3.0)]:
        var(f, "dha_carbon_dist_%s_%s" % (column, unit), "d", ("carbon_number",), [base, base + 10])
f.variables["dha_carbon_dist_olefins_mol"][:] = [4.0, 14.0]
f.variables["dha_carbon_dist_oxygenates_mol"][:] = [5.0, 15.0]
var(f, "dha_carbon_dist_carbon_number", "i", ("carbon_number",), [5, 6])
var(f, "dha_carbon_dist_is_oxygenate", "i", ("carbon_number",), [0, 1])
for name in ["oxygenates_mass_percent", "average_mol_weight", "average_relative_density"]:
    var(f, "dha_carbon_dist_" + name, "d", ("carbon_number",), [0.5, 0.7])
f.createDimension("bp_number", 2)
for name, values in [("percent", [0.0, 100.0]), ("bpf", [97.0, 231.1]), ("bpc", [36.1, 110.6]), ("time", [0.2, 0.8])]:
    var(f, "dha_bp_dist_" + name, "d", ("bp_number",), values)
var(f, "dha_bp_dist_ibp", "i", ("bp_number",), [1, 0])
var(f, "dha_bp_dist_fbp", "i", ("bp_number",), [0, 1])
f.createDimension("idrange_number", 1)
var(f, "idrange_idstart", "i", ("idrange_number",), [5])
var(f, "idrange_idend", "i", ("idrange_number",), [9])
var(f, "idrange_idgroup", "c", ("idrange_number", "_64_byte_string"), chars(["P"], 64))
f.createDimension("comp_id_number", 2)
var(f, "dha_comp_id_dist_name", "c", ("comp_id_number", "_64_byte_string"), chars(["n-Pentane", "Benzene"], 64))
var(f, "dha_comp_id_dist_group", "c", ("comp_id_number", "_64_byte_string"), chars(["P", "A"], 64))
var(f, "dha_comp_id_dist_peak_index", "i", ("comp_id_number",), [1, 2])
for name, values in [("time", [0.2, 0.5]), ("index", [500.0, 653.0]), ("mass_percent", [72.5, 27.5]),
                     ("volume_percent", [75.0, 25.0]), ("mol_percent", [70.0, 30.0]), ("molecular_weight", [72.15, 78.11])]:
    var(f, "dha_comp_id_dist_" + name, "d", ("comp_id_number",), values)
f.close()
