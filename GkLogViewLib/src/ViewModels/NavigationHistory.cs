/*
 * Keeps a browser-style back/forward history of selected log records. Selections arrive through
 * SetCurrent and are applied only after the delayed executor sees no newer selection for Delay ms,
 * so quick successive selections leave just the last record. Applying a selection drops the
 * entries after the current position, removes the oldest entry once the limit is reached, appends
 * the record and moves the position to the end. Back and Forward skip history entries that are no
 * longer in the displayed Items collection, and every move refreshes CanBack and CanForward.
 */
using CoreCli.Log;
using CoreCs.Values.common.Value;
using GkLogViewTypesLib.Models.LogViewManager;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace GkLogViewLib.ViewModels
{
    public class NavigationHistory : INavigationHistory
    {
        /// <summary>
        /// Ordered oldest first. Positions in this list are tracked by m_Index.
        /// </summary>
        private readonly List<IRecord> m_History = new List<IRecord>();
        /// <summary>
        /// Starts at position 0, even while the history is empty.
        /// </summary>
        private readonly NavigationIndex m_Index = new NavigationIndex();
        /// <summary>
        /// The records currently displayed. Back and Forward skip any history entry not found here.
        /// </summary>
        private readonly ObservableCollection<IRecord> m_Items;
        private readonly ILog m_Log;
        private readonly EditableValue<bool> m_CanBack = new DispatcherEditableValue<bool>();
        private readonly EditableValue<bool> m_CanForward = new DispatcherEditableValue<bool>();
        private readonly IDelayedExecutor m_DelayedExecutor;
        /// <summary>
        /// Once the count reaches this value, each append first removes the oldest entry, so the
        /// count stays at this value.
        /// </summary>
        private readonly uint m_HistoryLimit;

        public NavigationHistory(ObservableCollection<IRecord> Items, uint HistoryLimit, uint Delay, ILog Log)
        {
            m_Items = Items;
            m_Log = Log;
            m_DelayedExecutor = new DelayedExecutor(Log.DuplicateAdd("DelayedExecutor")) {Delay = Delay};
            m_HistoryLimit = HistoryLimit;
            if (Logs.IsTrace(m_Log))
            {
                Logs.Trace(m_Log, string.Format("ctor() - history limit: {0}, delay: {1}", m_HistoryLimit, Delay));
            }
        }

        public IValue<bool> CanBack
        {
            get { return m_CanBack; }
        }

        public IValue<bool> CanForward
        {
            get { return m_CanForward; }
        }

        /// <summary>
        /// Walks backwards on a copy of the position, so the real position changes only when a
        /// displayed record is found. If none is found, the position stays put and null is
        /// returned. Example: history [A,B,C] at position 2 with B no longer displayed: the copy
        /// visits 1 (B, skipped), then 0 (A, found), and the position becomes 0.
        /// </summary>
        public IRecord Back()
        {
            if(!CanMoveBack())
            {
                return null;
            }

            var index = new NavigationIndex(m_Index);
            while (index.MoveToPrev() >= 0)
            {
                var historyEntry = GetHistoryEntry(index.Current());
                if (m_Items.Contains(historyEntry))
                {
                    MoveToIndex(index.Current());
                    if (Logs.IsTrace(m_Log))
                    {
                        Logs.Trace(m_Log, string.Format("Back() - record found: {0}", historyEntry.Number));
                    }
                    return historyEntry;
                }
            }
            if (Logs.IsTrace(m_Log))
            {
                Logs.Trace(m_Log, "Back() - Items list does not contain records");
            }
            return null;
        }

        /// <summary>
        /// The same walk in the other direction, stopping after the last history index. Entries
        /// that are not displayed are skipped, and the position is left unchanged when none is
        /// found.
        /// </summary>
        public IRecord Forward()
        {
            if(!CanMoveForward())
            {
                return null;
            }

            var index = new NavigationIndex(m_Index);
            while (index.MoveToNext() <= LastHistoryIndex())
            {
                var historyEntry = GetHistoryEntry(index.Current());
                if (m_Items.Contains(historyEntry))
                {
                    MoveToIndex(index.Current());
                    if (Logs.IsTrace(m_Log))
                    {
                        Logs.Trace(m_Log, string.Format("Forward() - record found: {0}", historyEntry.Number));
                    }
                    return historyEntry;
                }
            }
            if (Logs.IsTrace(m_Log))
            {
                Logs.Trace(m_Log, "Forward() - Items list does not contain records");
            }
            return null;
        }

        /// <summary>
        /// Returns null while the history is empty, because GetHistoryEntry rejects position 0 of
        /// an empty list.
        /// </summary>
        public IRecord Current()
        {
            return GetHistoryEntry(m_Index.Current());
        }

        /// <summary>
        /// Returns true when a change was scheduled, not when it was applied. The history itself
        /// changes later, on a timer tick. Null and the current record are rejected at once with
        /// false.
        /// </summary>
        public bool SetCurrent(IRecord LogRecord)
        {
            if(LogRecord == null)
            {
                if (Logs.IsTrace(m_Log))
                {
                    Logs.Trace(m_Log, "SetCurrent() - null");
                }
                return false;
            }

            if(IsSameAsCurrent(LogRecord))
            {
                if (Logs.IsTrace(m_Log))
                {
                    Logs.Trace(m_Log, "SetCurrent() - same as current");
                }
                return false;
            }

            if (Logs.IsTrace(m_Log))
            {
                Logs.Trace(m_Log, string.Format("SetCurrent() - delayed setter started: {0}", LogRecord.Number));
            }
            // Each call replaces any pending change, so only the last record of a burst reaches
            // the history.
            m_DelayedExecutor.Run(() => ChangeCurrent(LogRecord));
            return true;
        }

        private bool CanMoveBack()
        {
            if(IsEmpty())
            {
                if (Logs.IsTrace(m_Log))
                {
                    Logs.Trace(m_Log, "CanMoveBack() - history is empty.");
                }
                return false;
            }
            // Position 0 is the oldest entry, so there is nothing further back.
            if(m_Index.Current() == 0)
            {
                if (Logs.IsTrace(m_Log))
                {
                    Logs.Trace(m_Log, "CanMoveBack() - already at first item.");
                }
                return false;
            }
            return true;
        }

        private bool CanMoveForward()
        {
            if(IsEmpty())
            {
                if (Logs.IsTrace(m_Log))
                {
                    Logs.Trace(m_Log, "CanMoveForward() - history is empty.");
                }
                return false;
            }
            if(m_Index.Current() == LastHistoryIndex())
            {
                if (Logs.IsTrace(m_Log))
                {
                    Logs.Trace(m_Log, "CanMoveForward() - already at last item.");
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// The only place where CanBack and CanForward are refreshed. Any change of position must
        /// go through here to keep them in step.
        /// </summary>
        private void MoveToIndex(int Index)
        {
            if (Logs.IsTrace(m_Log))
            {
                Logs.Trace(m_Log, string.Format("MoveToIndex() - Index: {0}", Index));
            }
            m_Index.MoveToIndex(Index);
            m_CanForward.Value = CanMoveForward();
            m_CanBack.Value = CanMoveBack();
        }

        private bool IsSameAsCurrent(IRecord LogRecord)
        {
            if (IsEmpty())
            {
                return false;
            }
            // Compares with the record's Equals, so an equal but distinct record counts as the
            // current one.
            return LogRecord.Equals(GetHistoryEntry(m_Index.Current()));
        }

        /// <summary>
        /// Runs later, from a timer tick. The order matters: forward entries are cut before the
        /// append so the new record follows the current position, and the move comes after the
        /// append so it lands on the new record.
        /// </summary>
        private void ChangeCurrent(IRecord LogRecord)
        {
            RemoveForwardEntries();
            AddToHistory(LogRecord);
            MoveToIndex(LastHistoryIndex());
        }

        private void RemoveForwardEntries()
        {
            if (IsEmpty())
            {
                return;
            }
            if (LastHistoryIndex() == m_Index.Current())
            {
                return;
            }
            // Example: 5 entries (last index 4) at position 1 give 3 to remove, starting at
            // ReadNext() = 2, which leaves 2 entries.
            var countRecordsToRemove = LastHistoryIndex() - m_Index.Current();
            if (countRecordsToRemove > 0 && Logs.IsTrace(m_Log))
            {
                Logs.Trace(m_Log, string.Format("RemoveForwardEntries() - {0} items to remove", countRecordsToRemove));
            }
            m_History.RemoveRange(m_Index.ReadNext(), countRecordsToRemove);
            // Keeps the range stored in the index in line with the new size.
            UpdateIndexLimit();
        }

        private IRecord GetHistoryEntry(int Index)
        {
            if (Index < 0 || Index > LastHistoryIndex())
            {
                return null;
            }
            return m_History[Index];
        }

        /// <summary>
        /// The range starts at -1, a value Back's walk on a copy can reach before it stops, and
        /// ends at the last valid index.
        /// </summary>
        private void UpdateIndexLimit()
        {
            m_Index.SetAllowedValuesRange(-1, LastHistoryIndex());
        }

        private bool LimitExceeded()
        {
            // Uses >= because the check runs before the append. With a limit of 3 and 3 entries,
            // the oldest is removed, and the count is back to 3 after adding.
            return m_History.Count >= m_HistoryLimit;
        }

        private int LastHistoryIndex()
        {
            return m_History.Count - 1;
        }

        private bool IsEmpty()
        {
            return m_History.Count == 0;
        }

        private void AddToHistory(IRecord LogRecord)
        {
            if (LimitExceeded())
            {
                if (Logs.IsTrace(m_Log))
                {
                    Logs.Trace(m_Log, "AddToHistory() - limit exceeded. Removing first record in history");
                }
                // Removing the first entry shifts every later entry down by one. ChangeCurrent
                // then moves the position to the end, so the old position is not reused.
                m_History.RemoveAt(0);
            }
            m_History.Add(LogRecord);
            if (Logs.IsTrace(m_Log))
            {
                Logs.Trace(m_Log, string.Format("AddToHistory() - history size: {0}", m_History.Count));
            }
            UpdateIndexLimit();
        }
    }
}
