/*
 * Keeps the navigation history and drives the screens when moving through it. Opening, going back
 * and going forward each check the target, close the current screen, move the current position in
 * a NavigationHistoryList, then open and show the new screen. Each entry pairs an item with the
 * parameters it was opened with, and an equal path plus equal parameters counts as the same
 * screen. After each successful move, change notifications for CanBack, CanForward and Current are
 * raised through the Catel ModelBase. Opening an item under a different path root than the current
 * one wipes the history first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CoreCli;
using CoreCli.Log;
using CoreCs.Helpers;
using Catel.Data;

namespace LibCsServices.ScreenNavigation.Navigation.impl
{
    internal class NavigationHistory : ModelBase, INavigationHistory
    {
        private readonly NavigationHistoryList m_HistoryList;

        private readonly ILog m_Log;

        /// <summary>
        /// The list gets its own child log named HistoryList. Reopening the current screen with
        /// equal params is refused until IsCheckAccessingCurrentItem is set to false.
        /// </summary>
        public NavigationHistory(ILog Log)
        {
            Catel.Argument.IsNotNull("Log", Log);

            m_Log = Log;
            m_HistoryList = new NavigationHistoryList(Log.DuplicateAdd("HistoryList"));

            IsCheckAccessingCurrentItem = true;
        }

        #region INavigationHistory implementation

        public bool CanBack
        {
            get { return m_HistoryList.CanBack.Value; }
        }

        public bool CanForward
        {
            get { return m_HistoryList.CanForward.Value; }
        }

        public INavigationItem Current
        {
            get 
            {
                if (m_HistoryList.CurrentEntry.Value == null) return null;

                return m_HistoryList.CurrentEntry.Value.Item; 
            }
        }

        /// <summary>
        /// When false, OpenNormal and CanOpen allow reopening the current item with equal
        /// parameters. Back skips such entries whatever this flag holds.
        /// </summary>
        public bool IsCheckAccessingCurrentItem
        { get; set; }

        public IDictionary<string, object> CurrentParams
        {
            get 
            {
                if (m_HistoryList.CurrentEntry.Value == null) return null;

                return m_HistoryList.CurrentEntry.Value.Params;
            }
        }

        public INavigationItem OpenNormal(INavigationItem Item, out CoreCli.Result Res, IDictionary<string, object> Params = null)
        {
            NavigationHistoryEntry newCurrent = new NavigationHistoryEntry(Item, Params);
            Logs.Info(m_Log, "OpenNormal() - ScreenType: {0}", Item.Screen.ScreenType);
            return OpenNormal(newCurrent, out Res);
        }

        /// <summary>
        /// Walks the entries before the current one, from the nearest to the oldest. It goes to the
        /// first entry whose screen accepts opening with its stored params and that is not the
        /// current item with equal params. For history [A, B, C] with C current, B is tried first,
        /// and A only if B is skipped. Later entries stay in the list, so Forward can step to them
        /// again.
        /// </summary>
        public INavigationItem Back(out CoreCli.Result Res)
        {
            if (Logs.IsInfo(m_Log))
            {
                Logs.Info(m_Log, "Back()");
            }

            if (!CanBack)
            {
                Res = CoreCli.Result.FalseNoBack;

                Logs.Info(m_Log, "Back result: {0}", Res);

                return Current;
            }

            IList<NavigationHistoryEntry> backHistory = m_HistoryList.GetBackHistory();
            for(int i = backHistory.Count - 1; i >= 0; i--)
            {
                NavigationHistoryEntry entry = backHistory[i];
                CoreCli.Result resCanOpen = entry.CheckCanOpen(ScreenPositions.Normal);
                if (!resCanOpen)
                {
                    if (Logs.IsInfo(m_Log)) Logs.Info(m_Log, "Can't open: {0}. Searching next", resCanOpen);
                    continue;
                }

                if (IsAccessingCurrentItem(entry.Item, entry.Params))
                {
                    if (Logs.IsInfo(m_Log)) Logs.Info(m_Log, "Can't open same screen: {0}. Searching next", resCanOpen);
                    continue;
                }

                Logs.Info(m_Log, "Back()");

                Res = CoreCli.Result.True;
                // The old screen is closed before the list moves, because CloseCurrentScreen acts
                // on whatever is Current when it is called.
                CloseCurrentScreen();
                m_HistoryList.BackTo(entry);

                return NotifyCurrentItemChanged();
            }

            // Reached when every earlier entry was skipped; the position does not change.
            Res = CoreCli.Result.FalseNoBack;
            if (Logs.IsInfo(m_Log))
            {
                Logs.Info(m_Log, "Back result: {0}", Res);
                Logs.Info(m_Log, "Back result: {0}", Current.DisplayName);
            }

            return Current;
        }

        public INavigationItem Forward(out CoreCli.Result Res)
        {
            if (!CanForward)
            {
                Res = CoreCli.Result.FalseNoForward;
                return Current;
            }

            Res = CoreCli.Result.True;
            CloseCurrentScreen();
            m_HistoryList.Forward();

            return NotifyCurrentItemChanged();
        }

        public void ClearHistory()
        {
            if (Logs.IsInfo(m_Log)) Logs.Info(m_Log, "ClearHistory()");

            m_HistoryList.Clear();
        }

        /// <summary>
        /// Checks in this order. A missing item or screen gives FalseItemNull. The current item
        /// with equal params gives FalseOpenCurrentCanceled when the check is enabled. Otherwise
        /// the screen's own CheckCanOpen decides for the Normal position.
        /// </summary>
        public CoreCli.Result CanOpen(INavigationItem Item, IDictionary<string, object> Params)
        {
            if (Item == null) return CoreCli.Result.FalseItemNull;
            if (Item.Screen == null) return CoreCli.Result.FalseItemNull;

            if (IsCheckAccessingCurrentItem && IsAccessingCurrentItem(Item, Params))
                return CoreCli.Result.FalseOpenCurrentCanceled;

            return Item.Screen.CheckCanOpen(Params, ScreenPositions.Normal);
        }

        #endregion

        #region private methods

        private NavigationHistoryEntry GetCurrentHistoryEntry()
        {
            if (m_HistoryList.CurrentEntry.Value == null) return null;

            return m_HistoryList.CurrentEntry.Value;
        }

        /// <summary>
        /// A refused request returns the unchanged Current with Res set to the failure, and nothing
        /// is closed or recorded. History, the current screen and the list position change only
        /// after the screen accepts.
        /// </summary>
        private INavigationItem OpenNormal(NavigationHistoryEntry NewCurrent, out CoreCli.Result Res)
        {
            Catel.Argument.IsNotNull("NewCurrent", NewCurrent);

            if (IsCheckAccessingCurrentItem)
            {
                if (IsAccessingCurrentItem(NewCurrent.Item, NewCurrent.Params))
                {
                    Res = CoreCli.Result.FalseOpenCurrentCanceled;

                    if (Logs.IsInfo(m_Log)) Logs.Info(m_Log, "Same screen with same params requested.");

                    return Current;
                }
            }

            Res = NewCurrent.CheckCanOpen(ScreenPositions.Normal);

            if (!Res) return Current;

            // Clearing the history also sets the current entry to null, so the CloseCurrentScreen
            // call below finds no current item.
            if (!IsAccessingSameSubtree(NewCurrent)) ClearHistory();

            Res = CoreCli.Result.True;
            CloseCurrentScreen();
            
            m_HistoryList.Open(NewCurrent);

            return NotifyCurrentItemChanged();
        }

        private void CloseCurrentScreen()
        {
            if (Current == null) return;

            Current.Screen.Close();
        }

        /// <summary>
        /// True when there is no current item, or when both paths give Root values that are equal
        /// under the == operator.
        /// </summary>
        private bool IsAccessingSameSubtree(NavigationHistoryEntry NewCurrent)
        {
            return Current == null ||
                   NewCurrent.Item.Path.Root == Current.Path.Root;
        }

        /// <summary>
        /// Matches on an equal path first, then on parameters. A match needs the same dictionary
        /// instance, both null, or equal counts with every key-value pair of the new set present in
        /// the current one. For example, {id: 5, mode: edit} matches {mode: edit, id: 5}, but {id:
        /// 5} against null does not.
        /// </summary>
        private bool IsAccessingCurrentItem(INavigationItem NewItem, IDictionary<string, object> Params)
        {
            if (NewItem == null) return false;

            NavigationHistoryEntry currentEntry = GetCurrentHistoryEntry();
            if (currentEntry == null) return false;

            if (!NewItem.Path.Equals(currentEntry.Item.Path)) return false;

            if (ReferenceEquals(Params, currentEntry.Params)) return true;

            if (Params == null || currentEntry.Params == null) return false;

            IDictionary<string, object> dst = Params;
            IDictionary<string, object> cur = currentEntry.Params;
            if (dst.Count == cur.Count && !dst.Except(cur).Any())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Opens the new current entry with its stored params in the Normal position, shows its
        /// screen and raises the change notifications. Returns null if the list has no current
        /// entry.
        /// </summary>
        private INavigationItem NotifyCurrentItemChanged()
        {
            NavigationHistoryEntry current = m_HistoryList.CurrentEntry.Value;
            if (current == null) return null;

            current.Open(ScreenPositions.Normal);
            current.Item.Screen.Show();

            RaiseEvents();

            return current.Item;
        }

        private void RaiseEvents()
        {
            RaisePropertyChanged(MemberHelper<object>.ExtractPropertyName(() => CanBack));
            RaisePropertyChanged(MemberHelper<object>.ExtractPropertyName(() => CanForward));
            RaisePropertyChanged(MemberHelper<object>.ExtractPropertyName(() => Current));
            if (Current == null) return;

            IScreen currentScreen = Current.Screen;
            if (currentScreen == null) return;
        }

        #endregion

        /// <summary>
        /// -1 removes the limit; NavigationHistoryList applies it at once.
        /// </summary>
        public void SetLimit(int HistoryLimit)
        {
            m_HistoryList.SetLimit(HistoryLimit);
        }

        /// <summary>
        /// Pairs an item with the parameters it was opened with, set only in the constructor.
        /// Neither the item nor its screen may be null.
        /// </summary>
        internal class NavigationHistoryEntry
        {
            public NavigationHistoryEntry(INavigationItem Item, IDictionary<string, object> Params)
            {
                Catel.Argument.IsNotNull("Item", Item);
                Catel.Argument.IsNotNull("Screen", Item.Screen);

                this.Item = Item;
                this.Params = Params;
            }

            public INavigationItem Item { get; private set; }
            public IDictionary<string, object> Params { get; private set; }

            public void Open(ScreenPositions Position)
            {
                Item.Screen.Open(Params, Position);
            }

            public CoreCli.Result CheckCanOpen(ScreenPositions Position)
            {
                return Item.Screen.CheckCanOpen(Params, Position);
            }
        }
    }
}
