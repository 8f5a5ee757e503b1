/*
 * Holds ten bookmark slots numbered 0 to 9, created once in the constructor so each index matches
 * its slot's Number. Setting and reading go by index; an index outside 0..Count-1, such as 10 or
 * -1, is ignored on set and reads as null.
 */
namespace GkLogViewLib.ViewModels 
{
    using System.Collections.ObjectModel;

    using GkLogViewTypesLib.Models.LogViewManager;

    internal class BookmarksManager : IBookmarksManager
    {
        public BookmarksManager()
        {
            Bookmarks = new ObservableCollection<IBookmark>();

            for (int i = 0; i < 10; i++)
            {
                Bookmarks.Add(new Bookmark((uint)i));
            }
        }

        public ObservableCollection<IBookmark> Bookmarks { get; private set; }

        public void SetBookmark(int Index, IRecord Record)
        {
            if (Index < 0 || Index >= Bookmarks.Count)
            {
                return;
            }

            var bookmark = Bookmarks[Index];
            // Bookmarks is a public collection, so a slot may have been replaced by null.
            if (bookmark == null)
            {
                return;
            }

            bookmark.SetValue(Record);
        }

        public IRecord GetBookmark(int Index)
        {
            if (Index < 0 || Index >= Bookmarks.Count)
            {
                return null;
            }

            return Bookmarks[Index].LogRecord.Value;
        }
    }
}
