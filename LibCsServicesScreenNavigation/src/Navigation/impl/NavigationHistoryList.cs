/*
 * Holds the ordered list of history entries and the position of the current one. Opening cuts off
 * everything after the current entry and appends, while back and forward only move the position.
 * CanBack, CanForward and CurrentEntry are exposed as observable values, recomputed after every
 * position or limit change; their change handlers only log. An optional limit drops the oldest
 * entries once the list grows beyond it.
 */
using System.Collections.Generic;
using System.Linq;
using CoreCli.Log;
using CoreCs.Helpers;
using CoreCs.Values.common.Value;

namespace LibCsServices.ScreenNavigation.Navigation.impl
{
    internal class NavigationHistoryList
    {
        /// <summary>
        /// Member names resolved once and used only as labels in the change log messages.
        /// </summary>
        private readonly string m_PropertyNameCanBack = NameHelper.GetName<NavigationHistoryList, IValue<bool>>(Item => Item.CanBack);
        private readonly string m_PropertyNameCanForward = NameHelper.GetName<NavigationHistoryList, IValue<bool>>(Item => Item.CanForward);
        private readonly string m_PropertyNameCurrentEntry = NameHelper.GetName<NavigationHistoryList, IValue<NavigationHistory.NavigationHistoryEntry>>(Item => Item.CurrentEntry);

        private readonly List<NavigationHistory.NavigationHistoryEntry> m_List;

        private readonly DispatcherEditableValue<bool> m_CanBack;
        private readonly DispatcherEditableValue<bool> m_CanForward;
        private readonly DispatcherEditableValue<NavigationHistory.NavigationHistoryEntry> m_CurrentEntry; 

        /// <summary>
        /// -1 means no limit; any other value is taken as the maximum entry count.
        /// </summary>
        private int m_HistoryLimit = -1;

        private readonly ILog m_Log;
 
        public NavigationHistoryList(ILog Log)
        {
            m_List = new List<NavigationHistory.NavigationHistoryEntry>();

            m_CanBack = new DispatcherEditableValue<bool>();
            m_CanForward = new DispatcherEditableValue<bool>();
            m_CurrentEntry = new DispatcherEditableValue<NavigationHistory.NavigationHistoryEntry>();

            m_Log = Log;

            CanBack.ValueChanged += (Sender, Args) => OnCanBackChanged();
            CanForward.ValueChanged += (Sender, Args) => OnCanForwardChanged();
            CurrentEntry.ValueChanged += (Sender, Args) => OnCurrentEntryChanged();
        }

        public IValue<bool> CanBack
        {
            get { return m_CanBack; }
        }

        public IValue<bool> CanForward
        {
            get { return m_CanForward; }
        }

        public IValue<NavigationHistory.NavigationHistoryEntry> CurrentEntry
        {
            get { return m_CurrentEntry; }
        }

        /// <summary>
        /// Forward entries are discarded first, then the new entry is appended and trimmed to the
        /// limit. Last, it becomes current and the flags are recomputed.
        /// </summary>
        public void Open(NavigationHistory.NavigationHistoryEntry NewEntry)
        {
            if (Logs.IsInfo(m_Log)) Logs.Info(m_Log, "Open(): {0}", NewEntry.Item.DisplayName);

            ClearForwardHistory();
            AddHistoryItem(NewEntry);
            SetCurrentItem(NewEntry);
        }

        /// <summary>
        /// Only moves the position. An entry not in the list is ignored, and no entries are
        /// removed.
        /// </summary>
        public void BackTo(NavigationHistory.NavigationHistoryEntry Entry)
        {
            if (Logs.IsInfo(m_Log)) Logs.Info(m_Log, "BackTo(): {0}", Entry.Item.DisplayName);

            int entryIdx = m_List.IndexOf(Entry);
            if (entryIdx < 0 || entryIdx >= m_List.Count) return;

            SetCurrentItem(Entry);
        }

        /// <summary>
        /// Steps one entry towards the newest; does nothing when the current entry is already last.
        /// </summary>
        public void Forward()
        {
            if (Logs.IsInfo(m_Log)) Logs.Info(m_Log, "Forward()");

            if (IsCurrentItemLast()) return;

            int curIdx = CurrentItemIndex();
            int forwardIdx = curIdx + 1;
            if (forwardIdx < 0 || forwardIdx >= m_List.Count) return;

            SetCurrentItem(m_List[forwardIdx]);
        }

        public void Clear()
        {
            if (Logs.IsInfo(m_Log)) Logs.Info(m_Log, "Clear()");

            m_List.Clear();

            SetCurrentItem(null);
        }

        /// <summary>
        /// Returns the entries older than the current one, oldest first. If the current entry is
        /// not in the list, the whole list is returned.
        /// </summary>
        public IList<NavigationHistory.NavigationHistoryEntry> GetBackHistory()
        {
            if (Logs.IsInfo(m_Log)) Logs.Info(m_Log, "GetBackHistory()");

            IList<NavigationHistory.NavigationHistoryEntry> result = new List<NavigationHistory.NavigationHistoryEntry>();
            foreach (NavigationHistory.NavigationHistoryEntry entry in m_List)
            {
                if (ReferenceEquals(CurrentEntry.Value, entry)) return result;

                result.Add(entry);
            }

            return result;
        }

        /// <summary>
        /// Applies the new limit at once, which can drop old entries. The flags are refreshed
        /// because the current index may have shifted.
        /// </summary>
        public void SetLimit(int HistoryLimit)
        {
            if (Logs.IsInfo(m_Log)) Logs.Info(m_Log, "SetLimit(): {0}", HistoryLimit);

            m_HistoryLimit = HistoryLimit;

            Logs.Info(m_Log, "SetLimit() - New limit value: {0}", HistoryLimit);

            ApplyHistoryLimit();
            UpdateCanFalgs();
        }

        #region private methods

        private void AddHistoryItem(NavigationHistory.NavigationHistoryEntry NewEntry)
        {
            m_List.Add(NewEntry);
            ApplyHistoryLimit();
        }

        /// <summary>
        /// Removes from the front, so the oldest entries go first. With a limit of 3 and 5 entries,
        /// the first 2 are removed.
        /// </summary>
        private void ApplyHistoryLimit()
        {
            if (IsLimitSet() && m_List.Count > m_HistoryLimit)
            {
                m_List.RemoveRange(0, m_List.Count - m_HistoryLimit);

                if (Logs.IsTrace(m_Log)) 
                    Logs.Trace(m_Log, "Removed history entries. History lenght: {0}", m_List.Count);
            }
        }

        private void SetCurrentItem(NavigationHistory.NavigationHistoryEntry NewCurrentItem)
        {
            m_CurrentEntry.Value = NewCurrentItem;

            UpdateCanFalgs();
        }

        /// <summary>
        /// CanBack needs a non-empty list and a current index other than 0. CanForward holds while
        /// the current index is not Count - 1. With an empty list and no current entry, IndexOf
        /// gives -1 and Count - 1 is also -1, so both flags end up false.
        /// </summary>
        private void UpdateCanFalgs()
        {
            m_CanBack.Value = !IsCurrentItemFirst() && !IsHistoryEmpty();
            m_CanForward.Value = !IsCurrentItemLast();
        }

        /// <summary>
        /// Drops every entry after the current one. For [A, B, C, D] with B current, the range
        /// starts at index 2 with length 2, leaving [A, B]. If the current entry is not in the
        /// list, the index is -1 and the whole list is removed.
        /// </summary>
        private void ClearForwardHistory()
        {
            int curIdx = CurrentItemIndex();
            if (IsCurrentItemLast()) return;

            int fromIdx = curIdx + 1;
            int len = m_List.Count - fromIdx;
            m_List.RemoveRange(fromIdx, len);
        }

        private int CurrentItemIndex()
        {
            return m_List.IndexOf(m_CurrentEntry.Value);
        }

        private bool IsLimitSet()
        {
            return m_HistoryLimit != -1;
        }

        private bool IsHistoryEmpty()
        {
            return m_List.Count == 0;
        }

        private bool IsCurrentItemFirst()
        {
            return CurrentItemIndex() == 0;
        }

        private bool IsCurrentItemLast()
        {
            return CurrentItemIndex() == m_List.Count - 1;
        }

        private void OnCurrentEntryChanged()
        {
            if (Logs.IsInfo(m_Log))
                Logs.Info(m_Log, "{0}: {1}", m_PropertyNameCurrentEntry,
                          (CurrentEntry.Value == null ||
                           CurrentEntry.Value.Item == null) ?
                          "null" : CurrentEntry.Value.Item.DisplayName);
        }

        private void OnCanForwardChanged()
        {
            if (Logs.IsInfo(m_Log))
                Logs.Info(m_Log, "{0}: {1}", m_PropertyNameCanForward, CanForward.Value);
        }

        private void OnCanBackChanged()
        {
            if (Logs.IsInfo(m_Log))
                Logs.Info(m_Log, "{0}: {1}", m_PropertyNameCanBack, CanBack.Value);
        }

        #endregion
    }
}
