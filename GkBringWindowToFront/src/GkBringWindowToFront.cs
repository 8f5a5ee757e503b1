/*
 * Command-line tool that brings the window whose handle is given as its single decimal argument to
 * the foreground. It returns 1 for a wrong argument count, an unparsable or non-positive number, a
 * handle that is not a window, or any exception. Otherwise it returns 0 once the activation calls
 * have run, since their results are ignored.
 */
using System;
using System.Runtime.InteropServices;

namespace GkBringWindowToFront {
	internal class Program {
		/// <summary>
		/// Passed to AllowSetForegroundWindow to let any process set the foreground window.
		/// </summary>
		const int ASFW_ANY = -1;

		[DllImport("user32.dll")][return: MarshalAsAttribute(UnmanagedType.Bool)] static extern bool SetForegroundWindow(IntPtr hWnd);
		[DllImport("user32.dll")][return: MarshalAsAttribute(UnmanagedType.Bool)] static extern bool BringWindowToTop(IntPtr hWnd);
		[DllImport("user32.dll")][return: MarshalAsAttribute(UnmanagedType.Bool)] static extern bool IsIconic(IntPtr hWnd);
		[DllImport("user32.dll")][return: MarshalAsAttribute(UnmanagedType.Bool)] static extern bool ShowWindow(IntPtr hWnd, ShowWindowCommands nCmdShow);
		[DllImport("user32.dll")][return: MarshalAsAttribute(UnmanagedType.Bool)] static extern bool IsWindow(IntPtr hWnd);
		[DllImport("user32.dll")] static extern IntPtr GetForegroundWindow();
		[DllImport("kernel32.dll")] static extern uint GetCurrentThreadId();
		[DllImport("user32.dll")] static extern uint GetWindowThreadProcessId(IntPtr hWnd, IntPtr ProcessId);
		[DllImport("user32.dll")][return: MarshalAsAttribute(UnmanagedType.Bool)] static extern bool AttachThreadInput(uint idAttach, uint idAttachTo, bool fAttach);
		[DllImport("user32.dll")][return: MarshalAsAttribute(UnmanagedType.Bool)] static extern bool SystemParametersInfo(SPI uiAction, uint uiParam, ref uint pvParam, SPIF fWinIni);
		[DllImport("user32.dll")][return: MarshalAsAttribute(UnmanagedType.Bool)] static extern bool SystemParametersInfo(SPI uiAction, uint uiParam, IntPtr pvParam, SPIF fWinIni);
		[DllImport("user32.dll")][return: MarshalAsAttribute(UnmanagedType.Bool)] static extern bool AllowSetForegroundWindow(int dwProcessId);

		static int Main(string[] Args) {
			try {
				if (Args == null || Args.Length != 1) {
					return 1;
				}
				Int32 WindowHandleIntPtrInt = 0;
				// Parsing as Int32 with default styles rejects hex text and values above
				// Int32.MaxValue, so "0x1A" or "abc" both give exit code 1.
				if (!Int32.TryParse(Args[0], out WindowHandleIntPtrInt)) {
					return 1;
				}
				if (WindowHandleIntPtrInt <= 0) {
					return 1;
				}
				IntPtr WindowHandle = (IntPtr)WindowHandleIntPtrInt;
				if (WindowHandle == IntPtr.Zero) {
					return 1;
				}
				if (!IsWindow(WindowHandle)) {
					return 1;
				}
				SetForegroundWindowInternal(WindowHandle);
				return 0;
			} catch (Exception) {
				return 1;
			}
		}

		/// <summary>
		/// When another thread owns the current foreground window, this attaches to that thread's
		/// input and zeroes the foreground lock timeout before raising the window, then undoes both
		/// afterward.
		/// </summary>
		static void SetForegroundWindowInternal(IntPtr WindowHandle) {
			uint Timeout = 0;
			uint Zero = 0;
			IntPtr CurrWnd = GetForegroundWindow();
			uint CurrThread = GetCurrentThreadId();
			uint AppThread = GetWindowThreadProcessId(CurrWnd, IntPtr.Zero);
			if (CurrThread != AppThread) {
				AttachThreadInput(CurrThread, AppThread, true);
				// Saves the current timeout so it can be put back after activation; both the
				// zeroing and the restore write to the user profile and broadcast the change.
				SystemParametersInfo(SPI.SPI_GETFOREGROUNDLOCKTIMEOUT, 0, ref Timeout, SPIF.None);
				SystemParametersInfo(SPI.SPI_SETFOREGROUNDLOCKTIMEOUT, 0, (IntPtr)Zero, SPIF.SPIF_UPDATEINIFILE | SPIF.SPIF_SENDCHANGE);
				AllowSetForegroundWindow(ASFW_ANY);
			}
			// A minimized window is restored first so it appears at normal size when raised.
			if (IsIconic(WindowHandle)) {
				ShowWindow(WindowHandle, ShowWindowCommands.Restore);
			}
			BringWindowToTop(WindowHandle);
			SetForegroundWindow(WindowHandle);
			// Teardown runs in reverse order: the timeout is restored, then the input is detached.
			if (CurrThread != AppThread) {
				SystemParametersInfo(SPI.SPI_SETFOREGROUNDLOCKTIMEOUT, 0, (IntPtr)Timeout, (SPIF.SPIF_UPDATEINIFILE | SPIF.SPIF_SENDCHANGE));
				AttachThreadInput(CurrThread, AppThread, false);
			}
		}

	}

	[Flags]
	public enum SPIF {
		None					= 0x0,
		SPIF_UPDATEINIFILE		= 0x1,
		SPIF_SENDCHANGE			= 0x2,
		/// <summary>
		/// Alias with the same value as SPIF_SENDCHANGE.
		/// </summary>
		SPIF_SENDWININICHANGE	= 0x2
	}

	public enum SPI : uint {
		SPI_GETFOREGROUNDLOCKTIMEOUT	= 0x2000,
		SPI_SETFOREGROUNDLOCKTIMEOUT	= 0x2001
	}

	public enum ShowWindowCommands {
		Restore					= 9
	}
}
