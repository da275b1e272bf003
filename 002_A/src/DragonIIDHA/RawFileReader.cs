/*
 * Loads a text file into a static list of lines and finds section boundaries in that list by
 * marker text, line length or a validity test. The constructor fills RawFileContents and
 * RawFileProcessed through LoadRawFile. Every Get method reads that shared list, so the
 * constructor must have left it non-null first, or the scans throw NullReferenceException. The
 * end-line lookups take, as their start, the index returned by the matching header lookup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DragonIIDHA
{
	public sealed partial class RawFileReader
	{
		public RawFileReader(string RAW_FILENAME)
		{
			// Cleared first so that a missing or unreadable file leaves no lines from an earlier
			// load.
			RawFileReader.RawFileContents = null;
			if (!string.IsNullOrEmpty(RAW_FILENAME))
			{
				if (!((File.Exists(RAW_FILENAME) ? 1 : 0) == InleineXorInt.Get(1968)))
				{
					RawFileReader.RawFileContents = new List<string>();
					bool flag3 = InleineXorInt.Get(1972) != 0;
					RawFileReader.RawFileContents = RawFileReader.LoadRawFile(RAW_FILENAME, ref flag3);
					RawFileReader.RawFileProcessed = flag3;
				}
			}
		}

		public static List<string> RawFileContents { get; set; }

		public static bool RawFileProcessed { get; set; }

		/// <summary>
		/// Returns null for an empty name, a failed existence check or any read exception. statusOK
		/// is set once at entry and changed only when the number of lines read exceeds a threshold.
		/// </summary>
		public static List<string> LoadRawFile(string RAW_FILENAME, ref bool statusOK)
		{
			statusOK = InleineXorInt.Get(1852) != 0;
			bool flag = string.IsNullOrEmpty(RAW_FILENAME);
			List<string> result;
			if (flag)
			{
				result = null;
			}
			else
			{
				if ((File.Exists(RAW_FILENAME) ? 1 : 0) == InleineXorInt.Get(1856))
				{
					result = null;
				}
				else
				{
					List<string> list = new List<string>();
					try
					{
						list = File.ReadAllLines(RAW_FILENAME, Encoding.Default).ToList<string>();
					}
					catch (Exception)
					{
						result = null;
						return result;
					}
					if (list.Count > InleineXorInt.Get(1860))
					{
						statusOK = InleineXorInt.Get(1864) != 0;
					}
					result = list;
				}
			}
			return result;
		}

		public static int GetSignalHeaderLine()
		{
			int num = InleineXorInt.Get(1868);
			// The counter advances once per line before the marker test, so the result comes from
			// the matching line's position. With no match, it runs on through every line.
			foreach (string text in RawFileReader.RawFileContents)
			{
				num += InleineXorInt.Get(1872);
				if (text.ToUpper().Contains(InleineXorString.Get(1706)))
				{
					num += InleineXorInt.Get(1876);
					break;
				}
			}
			return num;
		}

		public static int GetSignalEnd(int SIGNAL_HEADER_LINE)
		{
			// Defaults to the start index, so when no line has the target length the header line
			// itself is returned.
			int num = SIGNAL_HEADER_LINE;
			for (int i = SIGNAL_HEADER_LINE; i < RawFileReader.RawFileContents.Count; i += InleineXorInt.Get(1884))
			{
				if (RawFileReader.RawFileContents[i].Length == InleineXorInt.Get(1880))
				{
					num = i;
					break;
				}
			}
			return num;
		}

		public static int GetAllSampleInfoLinesStartLine()
		{
			return InleineXorInt.Get(1888);
		}

		public static int GetAllSampleInfoLinesEndLine(int ALL_SAMPLE_INFO_STARTLINE)
		{
			int num = ALL_SAMPLE_INFO_STARTLINE;
			for (int i = ALL_SAMPLE_INFO_STARTLINE; i < RawFileReader.RawFileContents.Count; i += InleineXorInt.Get(1892))
			{
				// Searches for the same marker text as GetSampleInfoSectionHeaderLine, but returns
				// the raw index of the match with no count adjustment.
				if (RawFileReader.RawFileContents[i].ToUpper().Contains(InleineXorString.Get(1737)))
				{
					num = i;
					break;
				}
			}
			return num;
		}

		public static int GetSampleInfoSectionHeaderLine()
		{
			int num = InleineXorInt.Get(1896);
			foreach (string text in RawFileReader.RawFileContents)
			{
				num += InleineXorInt.Get(1900);
				if (text.ToUpper().Contains(InleineXorString.Get(1737)))
				{
					num += InleineXorInt.Get(1904);
					break;
				}
			}
			return num;
		}

		public static int GetSampleInfoSectionEndLine(int SAMPLE_INFO_SECTION_HEADER_LINE)
		{
			int num = SAMPLE_INFO_SECTION_HEADER_LINE;
			for (int i = SAMPLE_INFO_SECTION_HEADER_LINE; i < RawFileReader.RawFileContents.Count; i += InleineXorInt.Get(1912))
			{
				if (RawFileReader.RawFileContents[i].Length == InleineXorInt.Get(1908))
				{
					num = i;
					break;
				}
			}
			return num;
		}

		public static int GetDataPointsHeaderLine()
		{
			int num = InleineXorInt.Get(1916);
			foreach (string text in RawFileReader.RawFileContents)
			{
				// Unlike the signal and sample-info header lookups, no adjustment is added after
				// the match.
				num += InleineXorInt.Get(1920);
				if (text.ToUpper().Contains(InleineXorString.Get(1788)))
				{
					break;
				}
			}
			return num;
		}

		public static int GetDataPointsSectionEndLine(int RAWDATA_HEADER_LINE)
		{
			return InleineXorInt.Get(1924);
		}

		public static int GetDataPointsEndLine()
		{
			int num = InleineXorInt.Get(1928);
			foreach (string text in RawFileReader.RawFileContents)
			{
				num += InleineXorInt.Get(1932);
				if (text.ToUpper().Contains(InleineXorString.Get(1907)))
				{
					break;
				}
			}
			return num;
		}

		public static int GetDataPointsValidStartLine(int RAWDATA_HEADER_LINE)
		{
			int num = InleineXorInt.Get(1936);
			for (int i = RAWDATA_HEADER_LINE + InleineXorInt.Get(1940); i < RawFileReader.RawFileContents.Count; i += InleineXorInt.Get(1944))
			{
				if (RawFileReader.RawDataLineValid(RawFileReader.RawFileContents[i]))
				{
					num = i;
					break;
				}
			}
			// When no later line passes RawDataLineValid, the line count is returned, so a loop
			// starting from the result runs zero times.
			if (num == InleineXorInt.Get(1948))
			{
				num = RawFileReader.RawFileContents.Count;
			}
			return num;
		}
	}
}
