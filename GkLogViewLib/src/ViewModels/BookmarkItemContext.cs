/*
 * View-model row for one numbered bookmark: it shows the bookmarked record's number, sourcer name
 * and text, keyboard tooltips for setting and jumping to it, and three commands. It listens to the
 * bookmark's LogRecord value and refreshes the three display values whenever that value changes.
 * SetBookmark stores the manager's selected record in the bookmark, GotoBookmark selects the
 * stored record in the manager, and Clear empties the bookmark. Clear and GotoBookmark do nothing
 * when no record is stored.
 */
using System;
using Catel;
using CoreCli;
using CoreCs.Values.common.Value;

using GkLogViewTypesLib.Models.LogViewManager;
using LibCsMvvm.Commands;
using LibCsMvvm.ViewModels;

namespace GkLogViewLib.ViewModels
{
    public class BookmarkItemContext
    {
        readonly IBookmark m_Bookmark;
        private readonly ILogViewManager m_LogViewManager;
        IWeakEventListener m_LogRecordChangedListener;
        readonly EditableValue<UInt32?> m_MessageNumber = new DispatcherEditableValue<UInt32?>();
        readonly EditableValue<String> m_SourcerName = new DispatcherEditableValue<String>();
        readonly EditableValue<String> m_MessageText = new DispatcherEditableValue<String>();
        readonly EditableValue<String> m_SetBookmarkTooltip = new DispatcherEditableValue<String>();
        readonly EditableValue<String> m_GotoBookmarkTooltip = new DispatcherEditableValue<String>();
        //////////////////////////////////////////////////////////////////////////
        //  Конструкторы
        //////////////////////////////////////////////////////////////////////////
        public BookmarkItemContext()
        {
        }

        public BookmarkItemContext(IBookmark Bookmark, ILogViewManager LogViewManager, ICommandFactory CommandFactory)
        {
            // The bookmark number feeds both tooltips, e.g. number 3 gives "Ctrl + Shift + 3" for
            // setting and "Ctrl + 3" for jumping.
            BookmarkNumber = (Int32)Bookmark.Number;
            m_SetBookmarkTooltip.Value = "Ctrl + Shift + " + BookmarkNumber;
            m_GotoBookmarkTooltip.Value = "Ctrl + " + BookmarkNumber;
            m_Bookmark = Bookmark;
            m_LogViewManager = LogViewManager;
            // The listener is kept in a field. The display values are filled only by the change
            // handler, so they stay null until the bookmark's record first changes after
            // construction.
            m_LogRecordChangedListener = this.SubscribeToWeakValueChangedEvent(m_Bookmark.LogRecord, LogRecordOnValueChanged);

            Clear = CommandFactory.CreateCommand(OnClearExecute, "ClearBookmark")
                .Build();
            SetBookmark = CommandFactory.CreateCommand(OnSetBookmarkExecute, "SetBookmark")
                .Build();
            GotoBookmark = CommandFactory.CreateCommand(OnGotoBookmarkExecute, "GotoBookmark")
                .Build();

        }
        private void LogRecordOnValueChanged(Object Sender, System.EventArgs EventArgs)
        {
            // An empty bookmark blanks all three display values; otherwise they are copied from
            // the current record, which must have a non-null Sourcer.
            if (GetRecord() == null)
            {
                m_MessageNumber.Value = null;
                m_SourcerName.Value = null;
                m_MessageText.Value = null;
            }
            else
            {
                m_MessageNumber.Value = GetRecord().Number;
                m_SourcerName.Value = GetRecord().Sourcer.Name;
                m_MessageText.Value = GetRecord().Message;
            }
        }
        private IRecord GetRecord()
        {
            return m_Bookmark.LogRecord.Value;
        }

        public Int32 BookmarkNumber { get; private set; }

        public IValue<UInt32?> MessageNumber
        {
            get { return m_MessageNumber; }
        }
        public IValue<String> SourcerName
        {
            get { return m_SourcerName; }
        }
        public IValue<String> MessageText
        {
            get { return m_MessageText; }
        }
        public IValue<String> SetBookmarkTooltip
        {
            get { return m_SetBookmarkTooltip; }
        }
        public IValue<String> GotoBookmarkTooltip
        {
            get { return m_GotoBookmarkTooltip; }
        }
        public ICommand Clear { get; private set; }
        private Result OnClearExecute()
        {
            IRecord Record = GetRecord();
            if (Record == null)
            {
                return Result.Success;
            }
            // Setting null empties the bookmark; an already empty one is left untouched by the
            // check above.
            m_Bookmark.SetValue(null);
            return Result.Success;
        } 
        public ICommand SetBookmark { get; private set; }
        private Result OnSetBookmarkExecute()
        {
            // Whatever the manager has selected is stored, replacing any earlier record in this
            // bookmark.
            m_Bookmark.SetValue(m_LogViewManager.SelectedLogRecord.GetVal());
            return Result.Success;
        } 
        public ICommand GotoBookmark { get; private set; }
        private Result OnGotoBookmarkExecute()
        {
            IRecord Record = GetRecord();
            if (Record == null)
            {
                return Result.Success;
            }
            m_LogViewManager.SetSelectedLogRecord(Record);
            return Result.Success;
        }
    }
}
