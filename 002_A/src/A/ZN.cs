/*
 * Runs one export. Z stops at once if the JD.I file exists, then makes sure the folders for the
 * JD.B and JD.I paths are in place. Next it calls EN.V when the JD.B file exists and clears
 * matching files from the JD.I folder through EN.E. Finally VN.Z writes the report to the JD.B
 * path. Other members launch JD.L and wait for its result file, copy results to paths from HF,
 * open a file with the JD.D program, and report whether files exist.
 */
using System;
using System.IO;
using System.Diagnostics;

namespace A
{
	public sealed class ZN
	{
		public static void V()
		{
		}

		public static void Z()
		{
			if (R())
			{
				return;
			}
			string exePath = JD.B;
			if ((EnsureDirectory(exePath) ? 1 : 0) == GC.T(145560))
			{
				// A folder that cannot be ensured is reported through KB.I and ends the run before
				// any deletion.
				KB.I(WC.E(166435), GC.T(145564) != 0);
				return;
			}
			string resultsCSVFile = JD.I;
			if ((EnsureDirectory(resultsCSVFile) ? 1 : 0) == GC.T(145568))
			{
				KB.I(WC.E(166528), GC.T(145572) != 0);
				return;
			}
			if (D())
			{
				EN.V();
			}
			// Because R ran first, this only clears the folder while the JD.I file is absent.
			EN.E();
			bool exported = GC.T(145576) != 0;
			VN.Z(exePath, ref exported);
			if ((exported ? 1 : 0) == GC.T(145580))
			{
				return;
			}
		}

		/// <summary>
		/// Starts JD.L with arguments from BuildArguments and waits until the existence check on
		/// the JD.I file changes or waitCount equals JD.Y. Each wait uses ID.G with a GC.T
		/// argument. finished is set only when that file exists afterwards.
		/// </summary>
		private static void RunCalculation(ref bool finished)
		{
			finished = GC.T(145584) != 0;
			string execPath = JD.L;
			if (string.IsNullOrEmpty(execPath))
			{
				return;
			}
			if ((File.Exists(execPath) ? 1 : 0) == GC.T(145588))
			{
				return;
			}
			string arguments = BuildArguments();
			if (string.IsNullOrEmpty(arguments))
			{
				return;
			}
			int waitCount = GC.T(145592);
			int maxWaitCount = JD.Y;
			string resultFile = JD.I;
			Process m_Process = new Process();
			ProcessStartInfo startInfo = new ProcessStartInfo
			{
				FileName = WC.E(5570) + execPath + WC.E(5570),
				Arguments = arguments
			};
			m_Process = Process.Start(startInfo);
			do
			{
				waitCount += GC.T(145596);
				if (waitCount == maxWaitCount)
				{
					break;
				}
				ID.G(GC.T(145600));
			} while ((File.Exists(resultFile) ? 1 : 0) == GC.T(145604));
			// CloseMainWindow only asks the program to close, and Close frees the Process object
			// without ending the program.
			if ((m_Process.HasExited ? 1 : 0) == GC.T(145608))
			{
				m_Process.CloseMainWindow();
				m_Process.Close();
			}
			if (File.Exists(resultFile))
			{
				finished = GC.T(145612) != 0;
			}
		}

		/// <summary>
		/// Copies the file to the path HF.Q builds from new NU and QU objects, creating its folder
		/// first. Folder and copy failures go to KB.I, and the overwrite flag comes from GC.T.
		/// </summary>
		private static void CopyResults(string resultsName)
		{
			if (string.IsNullOrEmpty(resultsName))
			{
				return;
			}
			if ((File.Exists(resultsName) ? 1 : 0) == GC.T(145616))
			{
				return;
			}
			NU storeInfo = new NU();
			QU storeOptions = new QU();
			string newFilePath = HF.Q(storeInfo, storeOptions);
			if (string.IsNullOrEmpty(newFilePath))
			{
				return;
			}
			string newFileDir = System.IO.Path.GetDirectoryName(newFilePath);
			if (string.IsNullOrEmpty(newFileDir))
			{
				return;
			}
			if ((Directory.Exists(newFileDir) ? 1 : 0) == GC.T(145620))
			{
				try
				{
					Directory.CreateDirectory(newFileDir);
				}
				catch (Exception)
				{
					KB.I(WC.E(166621) + newFileDir, GC.T(145624) != 0);
					return;
				}
			}
			try
			{
				File.Copy(resultsName, newFilePath, GC.T(145628) != 0);
			}
			catch (Exception)
			{
				KB.I(WC.E(166877) + newFilePath, GC.T(145632) != 0);
			}
		}

		/// <summary>
		/// Does the same as CopyResults, with the target path taken from HF.G instead.
		/// </summary>
		private static void CopyResultsCsv(string resultsCSVFile)
		{
			if (string.IsNullOrEmpty(resultsCSVFile))
			{
				return;
			}
			if ((File.Exists(resultsCSVFile) ? 1 : 0) == GC.T(145636))
			{
				return;
			}
			NU storeInfo = new NU();
			string newFilePath = HF.G(storeInfo);
			if (string.IsNullOrEmpty(newFilePath))
			{
				return;
			}
			string newFileDir = System.IO.Path.GetDirectoryName(newFilePath);
			if (string.IsNullOrEmpty(newFileDir))
			{
				return;
			}
			if ((Directory.Exists(newFileDir) ? 1 : 0) == GC.T(145640))
			{
				try
				{
					Directory.CreateDirectory(newFileDir);
				}
				catch (Exception)
				{
					KB.I(WC.E(166986) + newFileDir, GC.T(145644) != 0);
					return;
				}
			}
			try
			{
				File.Copy(resultsCSVFile, newFilePath, GC.T(145648) != 0);
			}
			catch (Exception)
			{
				KB.I(WC.E(167256) + newFilePath, GC.T(145652) != 0);
			}
		}

		/// <summary>
		/// Does nothing for two ML.V values or when either file check fails. Otherwise it starts
		/// the JD.D program with execName as its argument and does not wait for it.
		/// </summary>
		private static void OpenResult(string execName)
		{
			if ((int)ML.V == GC.T(145656))
			{
				return;
			}
			if ((int)ML.V == GC.T(145660))
			{
				return;
			}
			if (string.IsNullOrEmpty(execName))
			{
				return;
			}
			if ((File.Exists(execName) ? 1 : 0) == GC.T(145664))
			{
				return;
			}
			string exec_name = JD.D;
			if (string.IsNullOrEmpty(exec_name))
			{
				return;
			}
			if ((File.Exists(exec_name) ? 1 : 0) == GC.T(145668))
			{
				return;
			}
			string execArg = WC.E(5570) + execName + WC.E(5573);
			Process m_Process = new Process();
			ProcessStartInfo startInfo = new ProcessStartInfo
			{
				FileName = WC.E(5570) + exec_name + WC.E(5570),
				Arguments = execArg
			};
			m_Process = Process.Start(startInfo);
		}

		public static bool I()
		{
			return ML.C(GC.T(145672));
		}

		/// <summary>
		/// True when the JD.I file exists; Z then skips the whole run.
		/// </summary>
		public static bool R()
		{
			string resultFile = JD.I;
			return File.Exists(resultFile);
		}

		/// <summary>
		/// True when the JD.B file exists; Z then calls EN.V first.
		/// </summary>
		public static bool D()
		{
			string exportFile = JD.B;
			return File.Exists(exportFile);
		}

		/// <summary>
		/// Creates the folder part of the path when the Directory.Exists check calls for it. An
		/// empty path and a creation failure each return their own GC.T flag.
		/// </summary>
		private static bool EnsureDirectory(string datafilename)
		{
			if (string.IsNullOrEmpty(datafilename))
			{
				return GC.T(145676) != 0;
			}
			string folder = System.IO.Path.GetDirectoryName(datafilename);
			if ((Directory.Exists(folder) ? 1 : 0) == GC.T(145680))
			{
				try
				{
					DirectoryInfo createdFolder = Directory.CreateDirectory(folder);
				}
				catch (Exception)
				{
					return GC.T(145684) != 0;
				}
			}
			return GC.T(145688) != 0;
		}

		/// <summary>
		/// Returns empty, which RunCalculation treats as no launch, when JD.B is empty or fails its
		/// existence check or JD.I is empty. Otherwise it joins the parts with WC.E(167379), adding
		/// the mode text only when it is non-empty.
		/// </summary>
		private static string BuildArguments()
		{
			string eaStringPath = string.Empty;
			string execPath = JD.B;
			if (string.IsNullOrEmpty(execPath))
			{
				return eaStringPath;
			}
			if ((File.Exists(execPath) ? 1 : 0) == GC.T(145692))
			{
				return eaStringPath;
			}
			string workingFolder = JD.I;
			if (string.IsNullOrEmpty(workingFolder))
			{
				return eaStringPath;
			}
			string csvName = GetModeArgument();
			if (string.IsNullOrEmpty(csvName))
			{
				eaStringPath = WC.E(5570) + execPath + WC.E(167379) + workingFolder + WC.E(5573);
			}
			else
			{
				eaStringPath = WC.E(5570) + execPath + WC.E(167379) + workingFolder + WC.E(167379) + csvName + WC.E(5573);
			}
			return eaStringPath;
		}

		/// <summary>
		/// Gives WC.E(167386) for two ML.V values or when JD.N passes its GC.T check, and
		/// WC.E(167389) otherwise.
		/// </summary>
		private static string GetModeArgument()
		{
			if ((int)ML.V == GC.T(145752))
			{
				return WC.E(167386);
			}
			if ((int)ML.V == GC.T(145756))
			{
				return WC.E(167386);
			}
			if ((JD.N ? 1 : 0) == GC.T(145760))
			{
				return WC.E(167386);
			}
			return WC.E(167389);
		}
	}
}
