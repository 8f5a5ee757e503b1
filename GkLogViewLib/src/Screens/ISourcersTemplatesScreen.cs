/*
 * Screen for sourcers templates whose only member is its log viewer instance.
 */
using GkLogViewLib.ViewModels;
using LibCsServices.ScreenNavigation;

namespace GkLogViewLib.Screens
{
    public interface ISourcersTemplatesScreen : IScreen
    {
        ILogViewerInstance LogViewerInstance { get; }
    }
}
