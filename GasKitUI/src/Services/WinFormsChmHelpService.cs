/*
 * Opens context help from CHM files for UI screens and resolves help file and page paths by the
 * current language. SetupManagers supplies the report manager used for page lookup and the
 * language service; without the latter, the language falls back to ru. ShowContextHelp opens help
 * through Windows Forms, then enumerates windows via Win32 to find the help window owned by the
 * calling WPF window and detaches it.
 */
namespace GasKitUI.Services
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System.Text;
	using System.Windows;
	using System.Windows.Forms;
	using System.Windows.Interop;
	using CoreCs.Diagnostics;
	using VelveTo.Authorization;
	using VelveTo.Configurator;
	using ObraLix.Models.Pos.Report;
	using ObraLix.Services.Help;
	using ObraLix.Services.Localization;
	using ObraLixImpl.Services.Help.impl;

	// ReSharper disable InconsistentNaming
	public class WinFormsChmHelpService : IHelpService
	{
		/// <summary>
		/// P/Invoke wrappers over user32 for finding top-level windows and changing their owner.
		/// </summary>
		private static class FindWindowHelper
		{
			public const int GW_OWNER = 4;
			public const int GWLP_HWNDPARENT = -8;

			[DllImport("user32.dll", CharSet = CharSet.Unicode)]
			public static extern IntPtr GetParent(IntPtr hWnd);

			[DllImport("user32.dll", CharSet = CharSet.Unicode)]
			private static extern int GetWindowText(IntPtr hWnd, StringBuilder strText, int maxCount);

			[DllImport("user32.dll", CharSet = CharSet.Unicode)]
			private static extern int GetWindowTextLength(IntPtr hWnd);

			public delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

			[DllImport("user32.dll")]
			private static extern bool EnumWindows(EnumWindowsProc enumProc, IntPtr lParam);

			[DllImport("user32.dll", EntryPoint = "SetWindowLong")]
			private static extern int SetWindowLong32(IntPtr hWnd, int nIndex, int dwNewLong);

			[DllImport("user32.dll", EntryPoint = "SetWindowLongPtr")]
			private static extern IntPtr SetWindowLongPtr64(IntPtr hWnd, int nIndex, IntPtr dwNewLong);

			[DllImport("User32.dll")]
			public static extern IntPtr GetWindow(IntPtr hWnd, int uCmd);

			/// <summary>
			/// SetWindowLongPtr is exported only on 64-bit Windows, so when IntPtr.Size is 4 the
			/// call goes to SetWindowLong with an int value.
			/// </summary>
			public static IntPtr SetWindowLongPtr(IntPtr hWnd, int nIndex, IntPtr dwNewLong)
			{
				if (IntPtr.Size == 8)
					return SetWindowLongPtr64(hWnd, nIndex, dwNewLong);
				return new IntPtr(SetWindowLong32(hWnd, nIndex, dwNewLong.ToInt32()));
			}

			public static string GetWindowText(IntPtr hWnd)
			{
				int size = GetWindowTextLength(hWnd);
				// One extra slot holds the terminating null; a window with no text yields an empty
				// string.
				if (size > 0)
				{
					var builder = new StringBuilder(size + 1);
					GetWindowText(hWnd, builder, builder.Capacity);
					return builder.ToString();
				}

				return String.Empty;
			}

			public static IEnumerable<IntPtr> FindWindows(EnumWindowsProc filter)
			{
				var windows = new List<IntPtr>();

				// The callback always returns true, so every top-level window is visited and
				// matches collect in the list.
				EnumWindows(delegate(IntPtr wnd, IntPtr param)
							{
								if (filter(wnd, param))
								{
									windows.Add(wnd);
								}

								return true;
							}, IntPtr.Zero);

				return windows;
			}
		}

		private const string m_ChmCfgPath = @"doc\helpCfg";

		private const string m_ChmCfgGkPath = @"doc\helpCfgGasKit";

		private const string m_ChmCfgEqPath = @"doc\helpCfgEquip";

		private const string m_ChmPosPath = @"doc\helpPos";

		private const string m_ChmExt = ".chm";

		private IReportManager m_ReportManager;

		private ILanguageService m_LanguageService;

		public void SetupManagers(IReportManager ReportManager, ILanguageService LanguageService)
		{
			m_ReportManager = ReportManager;
			m_LanguageService = LanguageService;
		}

		public void ShowContextHelp(UiScreens ScreenType, Window Parent)
		{
			// получение хэндла текущего окна
			var initiatingWindowHandle = (new WindowInteropHelper(Parent)).Handle;

			// получение пути к странице помощи и имени файла
			var pagePath = ResolvePagePath(ScreenType);
			var filePath = ResolveFilePath(pagePath.FileType);

			// первый раз вызываем помощь для показа окна
			Help.ShowHelp(null, filePath, pagePath.PageName);

			// второй раз вызываем помощь для перехвата this
			// Second call needed to show another one help window
			Help.ShowHelp(null, filePath, pagePath.PageName);

			// навешиваем фильтр по владельцам
			// apply filter to windows (by owner)
			IEnumerable<IntPtr> wnds = FindWindowHelper.FindWindows((wnd, param) =>
																		{
																			// not mine
																			if (FindWindowHelper.GetWindow(wnd, 4) != initiatingWindowHandle)
																				return false;

																			// not a helper
																			string text = FindWindowHelper.GetWindowText(wnd);
																			// A help window is recognized by an owner (GW_OWNER,
																			// passed as 4) equal to the initiating window and a
																			// caption containing GasKit.
																			if (!text.Contains("GasKit"))
																				return false;

																			return true;
																		});

			// This is only a debug assertion; if several windows match, all of them are detached
			// below.
			TraceEx.Assert(wnds.Count() <= 1, "Should be only one help window.");

			// outside of filter reset the owner of the found help windows
			foreach (IntPtr wnd in wnds)
			{
				// Clearing GWLP_HWNDPARENT removes the owner, so the help window is no longer
				// minimized or destroyed along with the initiating window.
				FindWindowHelper.SetWindowLongPtr(wnd, FindWindowHelper.GWLP_HWNDPARENT, IntPtr.Zero);
			}
		}

		public string GetFilePath(HelpFileSubPathType Type)
		{
			string resolvedPath = ResolveFilePath(Type);
			return resolvedPath;
		}

		public string GetPagePath(UiScreens ScreenType)
		{
			return ResolvePagePath(ScreenType).PageName;
		}

		/// <summary>
		/// Example: language kk with CfgEquip gives doc\helpCfgEquip_kk.chm, or
		/// doc\helpCfgEquip_ru.chm when that file is missing.
		/// </summary>
		private string ResolveFilePath(HelpFileSubPathType Type)
		{
			string lang = DetermineLang();
			string filePath = DetermineFileBasePath(Type, lang);
			return CombineFilePath(filePath, lang);
		}

		private HelpPagePathItem ResolvePagePath(UiScreens ScreenType)
		{
			// A new resolver is built on each call; its result carries both the page name and the
			// file type.
			IPagePathsDataService paths = new PagePathsSource();
			IHelpScreenPagesResolver pagePathResolver = new HelpScreenPagesResolver(m_ReportManager, paths);
			return pagePathResolver.GetPagePath(ScreenType);
		}

		private string DetermineFileBasePath(HelpFileSubPathType Type, string Lang)
		{
			bool isEnglish = (Lang == "en");

			switch (Type)
			{
				case HelpFileSubPathType.CfgGasKit:
					// English configuration help uses one shared file, doc\helpCfg_en.chm.
					return isEnglish ? m_ChmCfgPath : m_ChmCfgGkPath;

				case HelpFileSubPathType.CfgEquip:
					return isEnglish ? m_ChmCfgPath : m_ChmCfgEqPath;

				case HelpFileSubPathType.Pos:
					return m_ChmPosPath;

				default:
					return m_ChmPosPath;
			}
		}

		private string CombineFilePath(string BasePath, string Lang)
		{
			string primaryFilePath = MakeFilePath(BasePath, Lang);
			if (File.Exists(primaryFilePath))
			{
				return primaryFilePath;
			}
			else
			{
				// The ru fallback path is returned without checking that it exists.
				return MakeFilePath(BasePath, DefaultLang());
			}
		}

		private string MakeFilePath(string BasePath, string Lang)
		{
			return BasePath + '_' + Lang + m_ChmExt;
		}

		private string DetermineLang()
		{
			if (m_LanguageService != null)
			{
				TGkLanguage currentLang = m_LanguageService.SystemLanguage;
				var langCode = CLanguageHelper.GetISO2LangCode(currentLang);
				// A null ISO code, like a missing language service, gives ru.
				if (langCode != null)
				{
					return langCode;
				}
			}

			return DefaultLang();
		}

		private string DefaultLang()
		{
			return "ru";
		}
	}
}
