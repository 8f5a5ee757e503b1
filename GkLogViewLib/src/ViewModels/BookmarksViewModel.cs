/*
 * Shows the bookmark manager's bookmarks as item contexts and provides two commands that take a
 * bookmark index. SaveBookmark stores the record currently selected in the log view manager at
 * that index, and GotoBookmark makes the stored record the selected one. The Bookmarks collection
 * is built once in the constructor, and nothing in this class updates it afterwards.
 */
using System.Collections.ObjectModel;
using CoreCs.MethodExt;
using CoreCli.Log;
using GkLogViewTypesLib.Models.LogViewManager;
using LibCsMvvm.Commands;
using LibCsMvvm.ViewModels;

namespace GkLogViewLib.ViewModels
{
	public class BookmarksViewModel : UiElementViewModelBase
	{
		#region Public Properties

		public ObservableCollection <BookmarkItemContext> Bookmarks { get { return m_BookmarkViewModels; } }
		public Catel.MVVM.Command <int> SaveBookmark { get; private set; }
		public Catel.MVVM.Command <int> GotoBookmark { get; private set; }
		#endregion


		#region Public Methods

		public BookmarksViewModel(ILogViewerInstance LogViewerInstance, ICommandFactory CommandFactory, ILog Log)
		{
			m_BookmarksManager = LogViewerInstance.BookmarksManager;
			m_LogViewManager = LogViewerInstance.LogViewManager;
			m_Log = CreateLog(Log);
			
			SaveBookmark = new Catel.MVVM.Command <int>(OnSaveBookmarkExecute);
			GotoBookmark = new Catel.MVVM.Command <int>(OnGotoBookmarkExecute);
			
			m_BookmarksManager.Bookmarks.ForEach(Bookmark =>
			{
				m_BookmarkViewModels.Add(new BookmarkItemContext(Bookmark, m_LogViewManager, CommandFactory));
			});
		}
		#endregion


		#region Private Properties

		/// <summary>
		/// Reads and writes go through the log view manager, so setting this property changes the
		/// selection everywhere that manager is observed.
		/// </summary>
		private IRecord SelectedRecord
		{
			get { return m_LogViewManager.SelectedLogRecord.Value; }
			set { m_LogViewManager.SetSelectedLogRecord(value); }
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// With no selected record nothing is stored; a trace message is logged only when trace
		/// logging is enabled.
		/// </summary>
		private void OnSaveBookmarkExecute(int Index)
		{
			if(m_LogViewManager.SelectedLogRecord.Value == null)
			{
				if(m_Log.IsTrace()) m_Log.Trace("SaveBookmark() - SelectedRecord is null");
				return;
			}

			m_BookmarksManager.SetBookmark(Index, SelectedRecord);
			if(m_Log.IsTrace()) m_Log.Trace("SaveBookmark() - done: {0}", SelectedRecord.Number);
		}

		/// <summary>
		/// An empty index leaves the current selection unchanged.
		/// </summary>
		private void OnGotoBookmarkExecute(int Index)
		{
			IRecord record = m_BookmarksManager.GetBookmark(Index);
			if(record == null)
			{
				if(m_Log.IsTrace()) m_Log.Trace("GotoBookmark() - bookmark is null");
				return;
			}

			SelectedRecord = record;
		}
		#endregion


		#region Private Fields

		private readonly IBookmarksManager m_BookmarksManager;
		private readonly ILogViewManager m_LogViewManager;
		private readonly ObservableCollection <BookmarkItemContext> m_BookmarkViewModels =
			new ObservableCollection <BookmarkItemContext>();
		private readonly ILog m_Log;
		#endregion
	}
}
