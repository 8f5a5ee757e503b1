/*
 * Tracks whether any hot key in one group has errors. The constructor subscribes one listener to
 * every entry's AllErrors events and computes the starting state. Each later event recomputes it,
 * and Dispose releases the listener.
 */
using System;
using System.Collections.ObjectModel;

using CoreCli.Log;

using CoreCs.Events.impl;
using CoreCs.Values.common.Value;

using ObraLix.Models.Configuration.HotKey;

namespace ObraLix.ViewModels.Configuration.HotKey {
    public class HotKeyGroup : IDisposable {
        private readonly ILog m_Log;
        private readonly EventsListener m_ErrorsListener;
        private readonly DispatcherEditableValue<bool> m_HasErrors = new DispatcherEditableValue<bool>();

        public HotKeyGroup(HotKeyGroups Group, ObservableCollection<IHotKeyParams> HotKeys, ILog Log) {
            m_Log = Log;
            this.Group = Group;
            this.HotKeys = HotKeys;

            EventInfoBuilder builder = new EventInfoBuilder();
            // Only entries present at construction are watched; an entry added to HotKeys later is
            // not subscribed.
            foreach (IHotKeyParams hotKeyParams in HotKeys) {
                builder.On(hotKeyParams.AllErrors);
            }
            m_ErrorsListener = new EventsListener(m_Log.DuplicateAdd("ErrorsListener"), builder);
            m_ErrorsListener.EventRaised += ErrorsListenerOnEventRaised;
            // Sets the starting value so HasErrors is correct before any error event arrives.
            UpdateErrorState();
        }

        public HotKeyGroups Group { get; private set; }
        public ObservableCollection<IHotKeyParams> HotKeys { get; private set; }
        public IValue<bool> HasErrors { get { return m_HasErrors; } }

        public void Dispose() {
            m_ErrorsListener.Dispose();
        }

        private void ErrorsListenerOnEventRaised(Object Sender, EventArgs Args) {
            UpdateErrorState();
        }

        /// <summary>
        /// Stops at the first entry with a nonzero error count: counts 0, 2, 0 give true after two
        /// checks, and an empty group gives false.
        /// </summary>
        private void UpdateErrorState() {
            foreach (IHotKeyParams hotKeyParams in HotKeys) {
                if (hotKeyParams.AllErrors.Count > 0) {
                    m_HasErrors.Value = true;
                    return;
                }
            }
            m_HasErrors.Value = false;
        }
    }
}
