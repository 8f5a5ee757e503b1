/*
 * Groups the parts of one log viewer: its log view manager, its bookmarks manager and its
 * highlighter.
 */
using GkLogViewTypesLib.Models.LogViewManager;

namespace GkLogViewLib.ViewModels
{
    public interface ILogViewerInstance
    {
        ILogViewManager LogViewManager { get; }
        IBookmarksManager BookmarksManager { get; }
        Highlighter Highlighter { get; }
    }
}
