/*
 * Runs registered focus triggers whenever the tracker reports a keyboard focus change. The
 * constructor subscribes to the tracker, and each change is handed to the dispatcher service. That
 * work raises BeforeDoTriggers, then tests every trigger in registration order and runs the
 * actions of each one whose conditions hold. Dispose only detaches from the tracker; registered
 * triggers stay in the list.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using CoreCli.Log;
using CoreCs.Services;
using ObraLix.Services.Message;
using LibCsBaseControls;

namespace GasKitUI.Services.KeyboardFocusService.impl
{
    /// <summary>
    /// Keyboard focus control
    /// </summary>
    public class KeyboardFocusController : IKeyboardFocusController, IDisposable
    {
        public event EventHandler BeforeDoTriggers;

        public KeyboardFocusController(IKeyboardFocusTracker KeyboardFocusTracker,
                                       IDispatcherService DispatcherService,
                                       ILog Log)
        {
            m_KeyboardFocusTracker = KeyboardFocusTracker;
            m_Log = Log;
            m_DispatcherService = DispatcherService;
            m_KeyboardFocusTracker.KeyboardFocusChanged += OnKeyboardFocusChanged;
        }

        public void AddFocusTrigger(IFocusTrigger FocusTrigger)
        {
            m_Triggers.Add(FocusTrigger);
            if (m_Log.IsTrace())
                m_Log.Trace("AddFocusTrigger: {0}", FocusTrigger.Tag);
        }

        public void RemoveFocusTrigger(IFocusTrigger FocusTrigger)
        {
            m_Triggers.Remove(FocusTrigger);
            if (m_Log.IsTrace())
                m_Log.Trace("RemoveFocusTrigger: {0}", FocusTrigger.Tag);
        }

        public void Dispose()
        {
            if (m_Log.IsTrace())
                m_Log.Trace("KeyboardFocusController.Dispose()");
            m_KeyboardFocusTracker.KeyboardFocusChanged -= OnKeyboardFocusChanged;
        }

        private void OnKeyboardFocusChanged(object Sender, KeyboardFocusChangedEventArgs E)
        {
            // The lambda captures this change's old and new elements, so whenever the dispatcher
            // service runs it, triggers see this pair even if focus has moved again since.
            m_DispatcherService.BeginInvoke(() => DoTriggers(E.OldFocus, E.NewFocus));
        }
        
        private void DoTriggers(IInputElement OldFocus, IInputElement NewFocus)
        {
            // Copying the delegate to a local avoids a null call if the last subscriber detaches
            // between the check and the invocation.
            var eventHandler = BeforeDoTriggers;
            if (eventHandler != null)
                eventHandler(this, EventArgs.Empty);
            
            // Triggers are checked in the order they were added. An action that adds or removes a
            // trigger while this loop runs makes the List enumerator throw.
            foreach (var focusTrigger in m_Triggers)
            {
                if (focusTrigger.Check(OldFocus, NewFocus))
                {
                    if (m_Log.IsTrace())
                        m_Log.Trace("DoFocusTrigger: {0}", focusTrigger.Tag);
                    focusTrigger.Do(OldFocus, NewFocus);
                }
            }
        }

        private readonly IKeyboardFocusTracker m_KeyboardFocusTracker;
        private readonly ILog m_Log;

        private readonly IDispatcherService m_DispatcherService;

        private readonly List<IFocusTrigger> m_Triggers = new List<IFocusTrigger>();
    }
}
