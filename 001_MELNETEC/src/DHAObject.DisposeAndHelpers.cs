using System;
using netCDF_AX;
using C = netCDF_AX.Constants;
using CDF = netCDF_AX.netCDF;

namespace MELNETEC {
#region DATA ACCESS OBJECT
	///<summary>
	///This is the main class for the DHA library. It is a Data Access Object
	///which contains a two-dimensional data structure referred to each run in an
	///analytical sequence taken from one vial (MS area and index or UV absorbance at some
	///selected wavelength range).
	///Ref: https://en.wikipedia.org/wiki/Data_access_object
	///</summary>
	public partial class DHAObject: IDHAObject, IDisposable {
		#region destructor
		///<summary>
		///Releases the collections and the report held by this object.
		///Ref: https://msdn.microsoft.com/en-us/library/system.idisposable(v=vs.110).aspx
		///</summary>
		public void Dispose() {
			Console.WriteLine("DHAObject Dispose called");
			ClearCollection(_references);
			ClearCollection(_components);
			ClearCollection(_idRanges);
			ClearCollection(_peaks);
			ClearCollection(_majorPeaks);
			ClearCollection(_comments);
			ClearCollection(_formulas);
			ClearCollection(_bpDist);
			_points = null;
			_times = null;

			// The collections are cleared before the report is released. _report must not be null
			// at this point, or Dispose throws.
			_report.Dispose();
		}
		#endregion destructor

		#region write netCDF header to console
		///<summary>
		/// Writes a list of dimensions found in the netCDF file to stdout.
		/// It is enclosed in a #region statement for use when working with
		/// Visual Studio. It doesn't have an impact when compiled or built.
		///</summary>
		private void WriteDimensionsToConsole() {
			int count = _cdfRawData.Dimensions.Count();
			Console.WriteLine( "------------------------ DIMENSIONS -------------------------");
			Console.WriteLine( string.Format("COUNT={0}", count) );
			// The collections are 1-based, while record IDs start at 0, so each ID is checked
			// against loop - 1.
			for (int loop = 1; loop < count + 1; loop++) {
				CDF_DimRec item = _cdfRawData.Dimensions.Get_Item(loop);
				Console.WriteLine( string.Format("NAME={0},  ID={1}, COLLECTION_INDEX={2}, ITEM_NUMBER={3}, LENGTH={4}", item.Name, item.ID, loop - 1, loop, item.Len) );
				if (! (item.ID == loop - 1)) Console.WriteLine("!!!RECORD ID DOES NOT MATCH COLLECTION INDEX");
			}
		}

		///<summary>
		/// Writes a list of global attributes found in the netCDF file to stdout.
		/// It is enclosed in a #region statement for use when working with
		/// Visual Studio. It doesn't have an impact when compiled or built.
		///</summary>
		private void WriteGlobalAttributesToConsole() {
			int count = _cdfRawData.GlobalAttributes.Count();
			Console.WriteLine( "------------------------ GLOBAL ATTRIBUTES -------------------------");
			Console.WriteLine( string.Format("COUNT={0}", count) );
			for (int loop = 1; loop < count + 1; loop++) {
				CDF_AttribRec item = _cdfRawData.GlobalAttributes.Get_Item(loop);
				Console.WriteLine( string.Format("NAME={0},  ID={1}, COLLECTION_INDEX={2}, ITEM_NUMBER={3}, LENGTH={4} ", item.Name, item.ID, loop-1, loop, item.Len) + "TYPE=" + item.AttType + " VALUE=" + (object[])item.Value);
				if (!(item.ID == loop - 1)) Console.WriteLine("!!!RECORD ID DOES NOT MATCH COLLECTION INDEX");
			}
		}

		///<summary>
		/// Writes a list of variables found in the netCDF file to stdout.
		/// It is enclosed in a #region statement for use when working with
		/// Visual Studio. It doesn't have an impact when compiled or built.
		///</summary>
		private void WriteVariablesToConsole() {
			int count = _cdfRawData.Variables.Count();
			Console.WriteLine( "------------------------ VARIABLES -------------------------");
			Console.WriteLine( string.Format("COUNT={0}", count));
			for (int loop = 1; loop < count + 1; loop++) {
				CDF_VarRec item = _cdfRawData.Variables.Get_Item(loop);
				Console.WriteLine( string.Format("NAME={0},  ID={1}, COLLECTION_INDEX={2}, ITEM_NUMBER={3}, SHAPE={4} ", item.Name, item.ID, loop-1, loop, item.Shape) + "TYPE=" + item.VarType + ", DIM_COUNT=" + item.DimCount + ", ATT_COUNT=" + item.AttsCount);
				if (!(item.ID == loop-1)) Console.WriteLine("!!!RECORD ID DOES NOT MATCH COLLECTION INDEX");
			}
		}
		#endregion

		#region private methods
		private bool IsDHAFile(string fileName) {
			string extension = GetFileExtension(fileName);
			if (string.IsNullOrEmpty(extension)) return false;
			// The comparison ignores case, so ".dha" and ".Dha" are accepted as well.
			if (extension.ToUpper() != ".DHA") return false;
			return true;
		}

		/// <summary>
		/// ///The file extension will include a dot (.) delimiter.
		/// </summary>
		private string GetFileExtension(string fileName) {
			string extension = string.Empty;
			if (string.IsNullOrEmpty(fileName)) return extension;
			// A path that does not exist yields an empty extension, so IsDHAFile rejects files
			// that are missing, not just files of the wrong type.
			if (!System.IO.File.Exists(fileName)) return extension;
			if (!System.IO.Path.HasExtension(fileName)) return extension;
			return System.IO.Path.GetExtension(fileName);
		}

		private string GetTrimmedString(string input, string trimString) {
			if (string.IsNullOrEmpty(input)) return string.Empty;
			if (string.IsNullOrEmpty(trimString)) return input;
			// Every occurrence of trimString is removed, wherever it appears, before the
			// whitespace is trimmed from the ends.
			string trimmed = input.Replace(trimString, string.Empty);
			return trimmed.Trim();
		}

		/// <summary>
		/// ///The sample date is taken from the HP_injection_time global attribute
		/// or, where that is missing, from the injection_date_time_stamp global attribute.
		/// </summary>
		private string GetSampleDate() {
			CDF_AttribRec att = null;
			string dttm = string.Empty;
			string sampleDate = "not recorded in raw file";

			// The HP_injection_time text is kept as stored, while the time stamp fallback is
			// reformatted, so the two sources can yield different layouts.
			if (_cdfRawData.Get_AttByName("HP_injection_time", C.nc_global.ToString()) != null) {
				att = _cdfRawData.Get_AttByName("HP_injection_time", C.nc_global.ToString());
				if (att != null) {
					dttm = (string)((object[])att.Value)[0];
					// Only text longer than 15 characters is accepted; anything shorter keeps the
					// "not recorded" default.
					if (dttm.Length > 15) sampleDate = dttm;
				}
			} else {
				att = _cdfRawData.Get_AttByName("injection_date_time_stamp", C.nc_global.ToString());
				if (att != null) {

					//20160920154557

					dttm = (string)((object[])att.Value)[0];
					// The stamp is read as yyyyMMddHHmmss and needs at least 14 characters, since
					// shorter text would make Substring throw. Characters past the 14th are
					// ignored.
					if ( !string.IsNullOrEmpty(dttm) && !(dttm.Length < 14) ) {
						string year = dttm.Substring(0, 4);
						string month = dttm.Substring(4, 2);
						string day = dttm.Substring(6, 2);
						string hour = dttm.Substring(8, 2);
						string minute = dttm.Substring(10, 2);
						string second = dttm.Substring(12, 2);

						string formatted = GetFormattedSampleDateTime(year, month, day, hour, minute, second);
						// An empty result means the parts did not form a valid date, and the
						// default text is kept.
						if (!string.IsNullOrEmpty(formatted)) sampleDate = formatted;
					}
				}
			}
			return sampleDate;
		}

		/// <summary>
		/// ///The input 2016, 09, 20, 15, 45, 57 gives 20-Sep-16 15:45:57,
		/// formatted as dd-MMM-yy HH:mm:ss.
		/// </summary>
		private string GetFormattedSampleDateTime(string year, string month, string day, string hours, string minutes, string seconds) {
			if (string.IsNullOrEmpty(year)) return string.Empty;
			if (string.IsNullOrEmpty(month)) return string.Empty;
			if (string.IsNullOrEmpty(day)) return string.Empty;
			if (string.IsNullOrEmpty(hours)) return string.Empty;
			if (string.IsNullOrEmpty(minutes)) return string.Empty;
			if (string.IsNullOrEmpty(seconds)) return string.Empty;
			if (year.Length < 4) return string.Empty;
			if (month.Length < 2) return string.Empty;
			if (day.Length < 2) return string.Empty;
			if (hours.Length < 2) return string.Empty;
			if (minutes.Length < 2) return string.Empty;
			if (seconds.Length < 2) return string.Empty;

			// The ",000" milliseconds part matches the ",fff" in the exact pattern below; removing
			// one of them without the other makes every parse fail.
			string datestr = year + "-" + month + "-" + day + " " + hours + ":" + minutes + ":" + seconds + ",000";
			DateTime sampledate;
			// Invariant culture makes the parse independent of the machine locale, while the
			// output below uses the current culture for its month names.
			if (!DateTime.TryParseExact(datestr, "yyyy-MM-dd HH:mm:ss,fff", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out sampledate)) return string.Empty;

			//https://msdn.microsoft.com/en-us/library/az4se3k1(v=vs.110).aspx
			return sampledate.ToString("dd-MMM-yy HH:mm:ss");
		}

		private double GetFormattedRetentionTime(double value) {
			int digits = 6;
			if (value < 1) digits = 7;
			double retentiontime = value;

			if (double.IsNaN(value)) return value;
			if (digits < 1) digits = 6;

			// Decimal places are counted from the integer digits: the default ToString form of
			// 12.3456789 puts the dot at index 2, so with 6 digits it rounds to 4 places, giving
			// 12.3457. Values under 1 use 7 digits, so 0.123456789 rounds to 5 places, giving
			// 0.12346.
			string val = value.ToString();
			int dec = val.IndexOf(".");
			// With no dot in the text the value is treated as whole and rounded to the full digit
			// count, which leaves it unchanged.
			if (dec == -1) {
				retentiontime = Math.Round(value,digits);
			}

			if (dec > -1) {
				// A negative count makes Math.Round throw ArgumentOutOfRangeException, and the
				// default ToString puts no dot before the digit count for values large enough to
				// need more than 15 significant digits, such as exponent forms like 1E+20.
				int decplaces = digits - dec;
				retentiontime = Math.Round(value,decplaces);
			}
			return retentiontime;
		}

		private double GetFormattedPMI(double value, int precision, int digits) {
			if (double.IsNaN(value)) return value;
			string exponent = "E" + precision.ToString();
			// Round-tripping through exponent notation keeps precision plus one significant
			// digits; 1234.5678 with precision 2 becomes "1.23E+003", which parses back as 1230.
			// The digits argument plays no part in this.
			string pmisval = value.ToString(exponent);
			bool isdouble;
			double pmidval;
			isdouble = double.TryParse(pmisval, out pmidval);
			// Where the text cannot be parsed back, the unrounded value is returned.
			if (!isdouble) return value;
			return pmidval;
		}
		#endregion private methods
	}
}
#endregion
