/*
 * Deletes the files at the JD.B and JD.I paths, and any file in the JD.I folder whose name ends
 * with a given suffix. Each method returns on an empty path. A failed delete goes to KB.I rather
 * than throwing.
 */
using System;
using System.IO;

namespace A
{
	public sealed class EN
	{
		public static void V()
		{
			string exeFile = JD.B;
			if (string.IsNullOrEmpty(exeFile))
			{
				return;
			}
			if ((File.Exists(exeFile) ? 1 : 0) == GC.T(145764))
			{
				return;
			}
			try
			{
				File.Delete(exeFile);
			}
			catch (Exception)
			{
				KB.I(WC.E(167392), GC.T(145768) != 0);
			}
		}

		public static void Z()
		{
			string resultCSVFile = JD.I;
			if (string.IsNullOrEmpty(resultCSVFile))
			{
				return;
			}
			if ((File.Exists(resultCSVFile) ? 1 : 0) == GC.T(145772))
			{
				return;
			}
			try
			{
				File.Delete(resultCSVFile);
			}
			catch (Exception)
			{
				KB.I(WC.E(167453), GC.T(145776) != 0);
			}
		}

		public static void E()
		{
			string resultCSVFile = JD.I;
			if (string.IsNullOrEmpty(resultCSVFile))
			{
				return;
			}
			string folder = System.IO.Path.GetDirectoryName(resultCSVFile);
			if (string.IsNullOrEmpty(folder))
			{
				return;
			}
			if ((Directory.Exists(folder) ? 1 : 0) == GC.T(145780))
			{
				return;
			}
			try
			{
				string[] array = Directory.GetFiles(folder);
				for (int i = GC.T(145784); i < array.Length; i += GC.T(145788))
				{
					string file = array[i];
					// Upper-casing the name first makes the suffix test ignore case, provided the
					// WC.E suffix is itself upper case.
					if (file.ToUpper().EndsWith(WC.E(167514)))
					{
						File.Delete(file);
					}
				}
			}
			catch (Exception)
			{
				// One failed delete ends the loop, so later matching files in the folder are left
				// in place; the folder path is added to the message.
				KB.I(WC.E(167523) + folder, GC.T(145792) != 0);
			}
		}
	}
}
