/*
 * Wraps ILog calls for the focus-handling code in methods marked Conditional("LogFocusHelper"), so
 * each call, along with the evaluation of its arguments, is compiled away unless the calling build
 * defines that symbol.
 */
using System.Diagnostics;
using CoreCli.Log;

namespace LibCsBaseControls.Helpers.FocusHelper
{
	internal static class FocusHelperLogExtension
	{
		[Conditional("LogFocusHelper")]
		public static void DebugFocusHelper(this ILog Log, string Format, params object[] Args)
		{
		}

		[Conditional("LogFocusHelper")]
		public static void TraceFocusHelper(this ILog Log, string Format, params object[] Args)
		{
			// Checking the trace level first means the format and arguments are not passed to the
			// logger when tracing is off.
			if (Log.IsTrace())
				Log.TraceNullSafe(Format, Args);
		}

		[Conditional("LogFocusHelper")]
		public static void InfoFocusHelper(this ILog Log, string Format, params object[] Args)
		{
			Log.InfoNullSafe(Format, Args);
		}

		[Conditional("LogFocusHelper")]
		public static void WarningFocusHelper(this ILog Log, string Format, params object[] Args)
		{
			Log.WarningNullSafe(Format, Args);
		}

		[Conditional("LogFocusHelper")]
		public static void ErrorFocusHelper(this ILog Log, string Format, params object[] Args)
		{
			Log.ErrorNullSafe(Format, Args);
		}

		[Conditional("LogFocusHelper")]
		public static void FatalFocusHelper(this ILog Log, string Format, params object[] Args)
		{
			Log.FatalNullSafe(Format, Args);
		}
	}
}
