/*
 * Screen exposing its log viewer instance and accepting the path of the active log file.
 */
using GkLogViewLib.ViewModels;
using LibCsServices.ScreenNavigation;

namespace GkLogViewLib.Screens
{
    public interface ILogViewerScreen : IScreen
    {
        ILogViewerInstance LogViewerInstance { get; }
        void SetActiveLogFilePath(string LogFilePath);
    }
}
