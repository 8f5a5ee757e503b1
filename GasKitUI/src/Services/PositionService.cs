/*
 * Brings the main window to the foreground by launching a separate helper executable with a hidden
 * window, passing this process's main window handle as its only argument. A start failure is not
 * rethrown: each exception in the InnerException chain is logged as fatal with its type, message
 * and stack trace.
 */
namespace GasKitUI.Services
{
	using System;
	using System.Diagnostics;
	using System.Windows;
	using System.Windows.Interop;
	using CoreCli.Log;
	using CoreCs.Diagnostics;
	using ObraLix.Services.Windows;

	internal class PositionService : IPositionService
	{
		public PositionService(ILog Log)
		{
			m_Log = Log;
		}

		public void SetForeground()
		{
			var startInfo = new ProcessStartInfo(GetProcessName(), BuildArguments())
			                	{
			                		WindowStyle = ProcessWindowStyle.Hidden,
			                	};

			try
			{
				// The returned Process is disposed at once; the helper is not waited for.
				using (Process.Start(startInfo))
				{
				}
			}
			catch (Exception e)
			{
				Exception exception;
				for (exception = e; exception != null; exception = exception.InnerException)
				{
					m_Log.FatalNullSafe(exception.GetType().ToString());
					m_Log.FatalNullSafe(exception.Message);
					m_Log.FatalNullSafe(exception.StackTrace);
				}
			}
		}

		private static string GetProcessName()
		{
			return GkBringWindowToFrontProcessName;
		}

		private static string BuildArguments()
		{
			string mainWindowHandle = Process.GetCurrentProcess().MainWindowHandle.ToString();
			return mainWindowHandle;
		}

		private readonly ILog m_Log;

		private const string GkBringWindowToFrontProcessName = "GkBringWindowToFront.exe";
	}
}
