/*
 * Remembers, while the configurator is in editing mode, which screen and screen parameters were
 * current when each revision step happened. When the same step is replayed in either direction, it
 * sends the user back to that screen. The constructor subscribes to the revision control's change
 * and reset events and to the editing-state change event, and Dispose removes all three
 * subscriptions. Each revision change becomes an old/new pair, built against the last revision the
 * controller saw. A pair already in the history triggers navigation, and an unseen pair is
 * appended with the current screen path and parameters. History is emptied on a revision reset or
 * when editing ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Catel;
using CoreCli.Log;
using ObraLix.Models.Configuration.Manager;
using LibCsServices.ScreenNavigation;


namespace ObraLix.Screens.Configuration.RevisionToConfigurationScreen
{
    internal class RevisionToConfigurationScreenController : IDisposable
    {
        #region .ctor

        private readonly IRevisionControl m_RevisionControl;
        private readonly IEditingState m_ConfiguratorEditingState;
        private readonly IScreenNavigationService m_ScreenNavigationService;
        private readonly ILog m_Log;

        public RevisionToConfigurationScreenController(IRevisionControl RevisionControl,
            IEditingState ConfiguratorEditingState,
            IScreenNavigationService ScreenNavigationService,
            ILog Log)
        {
            Argument.IsNotNull("ConfiguratorEditingState", ConfiguratorEditingState);
            Argument.IsNotNull("ScreenNavigationService", ScreenNavigationService);
            Argument.IsNotNull("RevisionControl", RevisionControl);
            Argument.IsNotNull("Log", Log);

           
            m_RevisionControl = RevisionControl;
            m_ConfiguratorEditingState = ConfiguratorEditingState;

            // Seeds the last-seen revision with the control's current value. This overrides the
            // zero from the field initializer, which runs before the constructor body, so the
            // first change is paired with the revision that existed at construction.
            m_CurrentRevision = RevisionControl.Revision;

            //
            // Подписываюсь на смену ревизии
            //
            m_RevisionControl.RevisionChanged += RevisionControlOnRevisionChanged;
            m_RevisionControl.RevisionReset += RevisionControlOnRevisionReset;
            //
            // Подписываюсь на выход из режима редактирования - чтобы очистить историю
            //
            m_ConfiguratorEditingState.EditingStateChanged +=
                ConfiguratorEditingStateOnEditingStateChanged;

            m_ScreenNavigationService = ScreenNavigationService;
            m_Log = Log;

            History = new List<RevisionToScreenEntry>();
        

        }

        /// <summary>
        /// A revision reset makes every recorded pair meaningless, so both the history and the
        /// last-seen revision are dropped.
        /// </summary>
        private void RevisionControlOnRevisionReset(object Sender, EventArgs E)
        {
            ClearHistory();
        }

        #endregion

        #region properties

        /// <summary>
        /// История ревизий
        /// </summary>
        public IList<RevisionToScreenEntry> History { get; private set; }

        #endregion

        #region methods

        public void Dispose()
        {
            m_RevisionControl.RevisionChanged -= RevisionControlOnRevisionChanged;
            m_RevisionControl.RevisionReset -= RevisionControlOnRevisionReset;
            m_ConfiguratorEditingState.EditingStateChanged -= ConfiguratorEditingStateOnEditingStateChanged;

        }

        private void ProcessRevisionChange(uint OldRevision, uint NewRevision, string Path, IDictionary<string, object> CurrentItemParams)
        {
            // The whole history is dumped before each decision, but only when trace logging is on.
            if (m_Log.IsTrace())
            {
                m_Log.Trace("Revision changed {0} -> {1}", OldRevision, NewRevision);
                LogHistory();
            }

            //
            // Ищу инфу в истории
            //
            if (IsRevisionExist(OldRevision, NewRevision))
            {
                // A known pair in either direction means the step is being undone or redone. The
                // stored screen is reopened and nothing new is recorded, so the history keeps the
                // screen from the first time the step happened.
                NavigateToRevisionScreen(GetRevisionEntry(OldRevision, NewRevision));
                return;
            }

            //
            // Записываю новый переход
            //
            var entry = new RevisionToScreenEntry(OldRevision, NewRevision, Path, CurrentItemParams);
            // Reached only for a pair that was not found in either direction.
            AddHistoryEntry(entry);
            if (m_Log.IsTrace())
            {
                m_Log.Trace("Storing new entry {0} -> {1}. Screen {2}", OldRevision, NewRevision, Path);
            }
        }

        private void AddHistoryEntry(RevisionToScreenEntry Entry)
        {
            lock (m_HistoryLock)
            {
                History.Add(Entry);
            }
        }

        private void ClearHistory()
        {
            if (m_Log.IsTrace()) m_Log.Trace("ClearHistory()");

            // The history and the last-seen revision are reset together under one lock. Afterwards
            // the next change made while editing is paired with 0, for example 0 -> 5.
            lock (m_HistoryLock)
            {
                History.Clear();
                //
                // Важный момент - не клевать, если кто трахнул ExitEditingState стороной, а потом вышел. 
                // Значит нужно начать сначала
                //
                m_CurrentRevision = 0;
            }
        }

        private void NavigateToRevisionScreen(RevisionToScreenEntry Revision)
        {
            // An entry whose Initialized flag is false is the default struct, which carries no
            // path, so nothing is opened.
            if (!Revision.Initialized)
            {
                if (m_Log.IsTrace()) m_Log.Trace("NavigateToRevisionScreen() - RevisionEntry is not initialized");
                return;
            }

            var path = Revision.Path;

            if (m_Log.IsTrace())
            {
                m_Log.Trace("Restoring revision {0}. Moving to screen {1}", Revision.RevisionTo, Revision.Path);
                m_Log.Trace("Entry {0} -> {1}. Moving to screen {2}", Revision.RevisionFrom, Revision.RevisionTo, path);
            }

            // Reopens the stored screen with the parameter dictionary that was captured when the
            // step was recorded.
            m_ScreenNavigationService.OpenNormal(path, Revision.Params);

        }

        private bool IsRevisionExist(uint RevisionFrom, uint RevisionTo)
        {
            return GetRevisionEntry(RevisionFrom, RevisionTo).Initialized;
        }

        /// <summary>
        /// Looks for the reverse entry first, so an undo from 4 to 3 matches the entry recorded as
        /// 3 -&gt; 4 and returns its screen. The same-direction entry, such as a redo from 3 to 4,
        /// is searched only if no reverse entry exists. When neither matches, FirstOrDefault yields
        /// a default struct whose Initialized is false, and that flag is what callers test.
        /// </summary>
        private RevisionToScreenEntry GetRevisionEntry(uint RevisionFrom, uint RevisionTo)
        {
            RevisionToScreenEntry entry;

            lock (m_HistoryLock)
            {
                //
                // Если идем обратно
                //
                entry = History.FirstOrDefault(Entry => Entry.RevisionFrom == RevisionTo && Entry.RevisionTo == RevisionFrom);
                if (entry.Initialized)
                {
                    return entry;
                }
                //
                // Если нашли прямое условие
                //
                entry = History.FirstOrDefault(Entry => Entry.RevisionTo == RevisionTo && Entry.RevisionFrom == RevisionFrom);
            }

            return entry;
        }

        private void LogHistory()
        {
            if (!m_Log.IsTrace())
            {
                return;
            }

            var sb = new StringBuilder();
            lock (m_HistoryLock)
            {
                foreach (RevisionToScreenEntry entry in History)
                {
                    sb.AppendLine(string.Format("From: {0}\tTo: {1}\t Path: {2}", 
                        entry.RevisionFrom,
                        entry.RevisionTo,
                        entry.Path));
                }
            }

            m_Log.Trace(sb.ToString());
        }

        #endregion

        #region callbacks

        private void RevisionControlOnRevisionChanged(object Sender, EventArgs EventArgs)
        {
            if (m_Log.IsTrace()) m_Log.Trace("Revision {0} received",m_RevisionControl.Revision);
            //
            // Мы не редактируем - не интересно
            //

            if (!IsEditing())
            {
                if (m_Log.IsTrace()) m_Log.Trace("Not in editing mode - ignoring");
                return;
            }

            // The last-seen revision is advanced before the screen check below, so a change with
            // no current screen still moves the starting point of the next pair.
            var oldRevision = m_CurrentRevision;
            var newRevision = m_RevisionControl.Revision;

            m_CurrentRevision = newRevision;

            //
            // Текущий экран
            // 
            if (m_ScreenNavigationService.CurrentItem == null)
            {
                // Without a current screen there is nothing to remember, so the step is neither
                // recorded nor navigated.
                if (m_Log.IsError()) m_Log.Error("Не задан экран при замене текущей ревизии на новую");
                return;
            }

            // The screen's path string and its current parameters are what a later undo or redo of
            // this step will reopen.
            var path = m_ScreenNavigationService.CurrentItem.Path.Path;
            var currentItemParams = m_ScreenNavigationService.CurrentItemParams;
            ProcessRevisionChange(oldRevision, newRevision, path, currentItemParams);
        }

        private bool IsEditing()
        {
            return m_ConfiguratorEditingState.IsEditing;
        }

        private void ConfiguratorEditingStateOnEditingStateChanged(object Sender, EventArgs Args)
        {
            //
            // Вышли из режима редактирования - сбрасываю историю
            //
            if (!m_ConfiguratorEditingState.IsEditing)
            {
                // Only leaving editing clears the history; entering editing keeps whatever history
                // exists.
                ClearHistory();
            }
        }

        #endregion

        #region private fields

        /// <summary>
        /// Guards the reads and writes of History made inside this class.
        /// </summary>
        private readonly object m_HistoryLock = new object();

        /// <summary>
        /// Last revision seen while editing. It is paired with the next revision to form a history
        /// entry and is set back to 0 by ClearHistory.
        /// </summary>
        private uint m_CurrentRevision = 0;

        #endregion

    }
}
