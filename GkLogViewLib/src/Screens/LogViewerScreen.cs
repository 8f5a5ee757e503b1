/*
 * Main log viewer screen, which keeps the window title in step with the open log file. The
 * constructor reads the executing assembly's file version once and then sets a title with no file.
 * The title object is created in CreateTitle, and SetActiveLogFilePath writes the formatted text
 * into it, so the title controller must exist before any path is set.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using Catel;
using CoreCli.Log;
using GkLogViewLib.ViewModels;
using LibCsServices.ScreenNavigation;

namespace GkLogViewLib.Screens
{
    public class LogViewerScreen : LogViewerScreenBase, ILogViewerScreen
    {
        private readonly String m_FileVersion;
        private TextScreenTitleBase m_TextScreenTitle;
        //////////////////////////////////////////////////////////////////////////
        public LogViewerScreen(Int32 ScreenType, ILogViewerInstance LogViewerInstance, ILog Log) : base(ScreenType, Log)
        {
            // Rejects a null instance before it is stored.
            Argument.IsNotNull("LogViewerInstance", LogViewerInstance);
            this.LogViewerInstance = LogViewerInstance;
            ///////////////
            Assembly Exe = Assembly.GetExecutingAssembly();
            // m_FileVersion must be read before the title call below, which formats it into the
            // text.
            FileVersionInfo VersionInfo = FileVersionInfo.GetVersionInfo(Exe.Location);
            m_FileVersion = VersionInfo.FileVersion;
            ///////////////
            SetActiveLogFilePath(null);
        }
        //////////////////////////////////////////////////////////////////////////
        protected override IScreenTitleController CreateTitle()
        {
            m_TextScreenTitle = new TextScreenTitleBase();
            return m_TextScreenTitle;
        }
        //////////////////////////////////////////////////////////////////////////
        public ILogViewerInstance LogViewerInstance { get; private set; }
        public void SetActiveLogFilePath(String LogFilePath)
        {
            String Title = "";
            // Null and empty paths both give the bare title, e.g. "GkLogView (ver X)". A path such
            // as "app.log" gives "app.log - GkLogView (ver X)", where X is the assembly's file
            // version.
            if (String.IsNullOrEmpty(LogFilePath))
            {
                Title = String.Format("GkLogView (ver {0})", m_FileVersion);
            }
            else
            {
                Title = String.Format("{0} - GkLogView (ver {1})", LogFilePath, m_FileVersion);
            }
            m_TextScreenTitle.SetTitle(Title);
        }
    }
}
