/*
 * Keeps an observable bookmark collection for binding, with records set and read by integer index.
 */
using System.Collections.ObjectModel;
using GkLogViewTypesLib.Models.LogViewManager;

namespace GkLogViewLib.ViewModels
{
    public interface IBookmarksManager
    {
        ObservableCollection<IBookmark> Bookmarks { get; }

        void SetBookmark(int Index, IRecord Record);
        IRecord GetBookmark(int Index);
    }
}
