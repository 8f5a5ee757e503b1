/*
 * Wires up one log viewer session. It builds a log suppliers manager, passes it into a new log
 * view manager, and creates fresh bookmark and highlight managers. Each of the two managers built
 * through factories gets its own named child log derived from the given log.
 */
using CoreCli.Log;
using GkLogViewLib.ViewModels;
using GkLogViewTypesLib.Models.DataSource.factories;
using GkLogViewTypesLib.Models.LogViewManager;
using GkLogViewTypesLib.Models.LogViewManager.factories;

namespace GkLogViewLib.ViewModels
{
    public class LogViewerInstance : ILogViewerInstance
    {
        private readonly ILog m_Log;

        public LogViewerInstance(ILogViewManagerFactory LogViewManagerFactory, ILogSuppliersManagerFactory LogSuppliersManagerFactory, ILog Log)
        {
            m_Log = Log;
            // The suppliers manager is created first because the view manager's factory takes it
            // as an argument.
            var logSuppliersManager = LogSuppliersManagerFactory.Create(Log.DuplicateAdd("LogSuppliersManager"));
            LogViewManager = LogViewManagerFactory.Create(logSuppliersManager, Log.DuplicateAdd("LogViewManager"));
            BookmarksManager =  new BookmarksManager();
            Highlighter = new Highlighter();
        }
    
        public IBookmarksManager BookmarksManager { get; private set; }

        public Highlighter Highlighter { get; private set; }

        public ILogViewManager LogViewManager { get; private set; }
    }
}
