/*
 * Starts the Windows Forms application. It runs Bootstrap.Initialize, sets visual styles, text
 * rendering and unhandled-exception handling, then may return early depending on the InstanceGuard
 * result. The run mode read from the arguments decides whether the journal is reset and
 * reinitialized and whether A.MT is run before A.XT. The two Application.Run calls are sequential,
 * so A.XT opens only after A.MT's message loop ends.
 */
using System;
using System.Windows.Forms;

namespace DragonIIDHA
{
	internal static class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Bootstrap.Initialize();
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(InleineXorInt.Get(1812) != 0);
			// Windows Forms only accepts this before any window is created, so it has to come
			// before the guard check and both Application.Run calls.
			Application.SetUnhandledExceptionMode((UnhandledExceptionMode)InleineXorInt.Get(1816));
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(ErrorHandler.OnUnhandledException);
			InstanceGuard guard = new InstanceGuard();
			if ((guard.IsValid ? 1 : 0) == InleineXorInt.Get(1820))
			{
				return;
			}
			int mode = (int)RunMode.Read(args);
			if (mode == InleineXorInt.Get(1824))
			{
				Journal.Reset(InleineXorString.Get(268), InleineXorInt.Get(1828) != 0);
				Journal.Initialize(InleineXorString.Get(268), InleineXorInt.Get(1832) != 0);
			}
			bool showSetup = mode == InleineXorInt.Get(1836)
				? (byte)InleineXorInt.Get(1844) != 0
				: mode == InleineXorInt.Get(1840);
			if (showSetup)
			{
				Application.Run(new global::A.MT());
			}
			Journal.Reset(InleineXorString.Get(391), InleineXorInt.Get(1848) != 0);
			Application.Run(new global::A.XT());
		}
	}
}
