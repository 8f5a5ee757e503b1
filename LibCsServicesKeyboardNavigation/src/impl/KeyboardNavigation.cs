/*
 * Decides what happens to each WPF key-down and key-up for the focused element, and defining
 * LogKeyboardInput keeps its TraceKeyboardInput calls. Each event first passes the lock check,
 * then KeyboardEventsPreprocessor, then a check for Return or Space on a focused button. Only
 * after that does NavigationHandlerSearchStrategy look for a handler. Handlers and fallback
 * handlers are registered in the shared IHandlersCollection, which also serves hint lookups. A
 * key-down handled by a trigger that forbids repeats puts the preprocessor into triggered state,
 * so held-key repeats are rejected. LockKeyboardNavigation returns LockReleaser objects that turn
 * navigation off until each one is disposed.
 */
#define LogKeyboardInput

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Catel;
using Catel.Windows;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.GkVisualTreeHelper;
using LibCsBaseControls.Helpers.LogicalTreeHelper;
using LibCsBaseControls.Helpers.VisualTreeHelper;
using LibCsServices.KeyboardNavigation.HintsManager;
using LibCsServices.KeyboardNavigation.KeyboardNavigation.impl;
using CoreCli.Log;

namespace LibCsServices.KeyboardNavigation.impl
{
    internal partial class KeyboardNavigation : IKeyboardNavigation, IHintsProvider
    {
        /// <summary>
        /// Separate loggers for key-up and key-down traces, derived from m_Log.
        /// </summary>
        private readonly ILog m_KeyUpLog;
        private readonly ILog m_KeyDownLog;
        private readonly ILog m_Log;
        private readonly IVisualTreeHelper m_VisualTreeHelper;
        private readonly IHandlersCollection m_HandlersCollection;
        private readonly IKeyboardEventsPreprocessor m_KeyboardEventsPreprocessor;
        private readonly NavigationHandlerSearchStrategy m_NavigationHandlerSearchStrategy;

        /// <summary>
        /// Number of LockReleaser objects not yet disposed; LockReleaser changes it with
        /// Interlocked, and navigation is enabled only while it is zero.
        /// </summary>
        private int m_IsEnabledCounter;

        public KeyboardNavigation(IVisualTreeHelper VisualTreeHelper, ILogicalTreeHelper LogicalTreeHelper,
                                  IGkControlsRegistry GkControlsRegistry, IHandlersCollection HandlersCollection,
                                  ILog Log)
        {
            // Log is not checked here, yet it is used right away to derive the child loggers.
            Argument.IsNotNull("LogicalTreeHelper", LogicalTreeHelper);
            Argument.IsNotNull("VisualTreeHelper", VisualTreeHelper);
            Argument.IsNotNull("GkControlsRegistry", GkControlsRegistry);
            Argument.IsNotNull("HandlersCollection", HandlersCollection);

            m_Log = Log;
            m_KeyUpLog = Log.DuplicateAdd("KeyUp");
            m_KeyDownLog = Log.DuplicateAdd("KeyDown");
            m_VisualTreeHelper = VisualTreeHelper;
            m_HandlersCollection = HandlersCollection;
            // The processor is handed to the search strategy and not kept in a field.
            var eventHandlingProcessor = new EventHandlingProcessor(HandlersCollection, Log.DuplicateAdd("EventHandlingProcessor"));
            m_KeyboardEventsPreprocessor = new KeyboardEventsPreprocessor(Log.DuplicateAdd("KeyboardEventsPreprocessor"));
            m_NavigationHandlerSearchStrategy = new NavigationHandlerSearchStrategy(eventHandlingProcessor, VisualTreeHelper,
                                                                                    GkControlsRegistry, Log.DuplicateAdd("NavigationControlSearchingStrategy"));
        }

        /// <summary>
        /// True only while no lock is held; for example, two open locks give 2, and disposing one
        /// still leaves navigation disabled.
        /// </summary>
        public bool IsEnabled
        {
            get { return m_IsEnabledCounter == 0; }
        }

        /// <summary>
        /// A null handler is refused with false; otherwise the collection's own result is returned.
        /// </summary>
        public bool RegisterNavigationHandler(IControlNavigationHandler NavigationHandler)
        {
            if (ReferenceEquals(NavigationHandler, null))
            {
                return false;
            }
            
            return m_HandlersCollection.Register(NavigationHandler);
        }

        /// <summary>
        /// Same null rule as RegisterNavigationHandler, but the handler goes into the collection's
        /// fallback registration.
        /// </summary>
        public bool RegisterFallbackNavigationHandler(IFallbackNavigationHandler NavigationHandler)
        {
            if (ReferenceEquals(NavigationHandler, null))
            {
                return false;
            }

            if (m_Log.IsTrace())
            {
                m_Log.Trace("RegisterGlobalNavigationHandler() - {0}", NavigationHandler.GetType().Name);
            }
            
            return m_HandlersCollection.RegisterFallback(NavigationHandler);
        }

        /// <summary>
        /// update handlers approximate links
        /// </summary>
        public void UpdateHandlers()
        {
            m_HandlersCollection.UpdateHandlers();
        }
        
        /// <summary>
        /// The lock takes effect as soon as the object is created; disposing it releases exactly
        /// one count.
        /// </summary>
        public IDisposable LockKeyboardNavigation()
        {
            return new LockReleaser(this);
        }

        /// <summary>
        /// Returns null both for a null host and when the collection resolves no handler, so
        /// callers cannot tell those cases apart.
        /// </summary>
        public IList<IHint> GetHintsFor(IGkUiNavigationHostElement NavigationHostElement)
        {
            if (ReferenceEquals(NavigationHostElement, null))
            {
                return null;
            }

            var navigationHandler = m_HandlersCollection.ResolveHandler(NavigationHostElement);
            if (ReferenceEquals(navigationHandler, null))
            {
                return null;
            }
            
            return navigationHandler.Hints;
        }


        public HandleResult HandleKeyDownEvent(FrameworkElement FocusedElement, KeyboardEventArgs E)
        {
            if (m_KeyDownLog.IsTrace())
            {
                m_KeyDownLog.TraceKeyboardInput("Key: [{0}], Modifiers: [{1}], IsRepeat: [{2}], IsToggle: [{3}], Focus: [{4}]", 
                                      E.Key, E.Modifiers, E.IsRepeat,E.IsToggled, FocusedElement==null ? "NULL" : string.Format("{0} ({1})", FocusedElement, FocusedElement.Name));
            }

            // A locked navigation returns before the preprocessor, so presses made while locked
            // never reach the chord.
            if (!IsEnabled)
            {
                if (m_KeyDownLog.IsTrace())
                {
                    m_KeyDownLog.TraceKeyboardInput("navigation disabled");
                }
                return HandleResult.NotHandled;
            }
            
            var isAllowedToHandle = m_KeyboardEventsPreprocessor.IsAllowedToHandleKeyDownEvent(E);
            if (isAllowedToHandle.IsDenied())
            {
                if (m_KeyDownLog.IsTrace())
                {
                    m_KeyDownLog.TraceKeyboardInput("preprocessor filtered event");
                }
                return HandleResult.NotHandled;
            }
            
            // A triggered result is reported as RepeatRejected, unlike Denied, which is reported
            // as NotHandled.
            if (isAllowedToHandle.IsTriggered())
            {
                if (m_KeyDownLog.IsTrace())
                {
                    m_KeyDownLog.TraceKeyboardInput("preprocessor rejected event");
                }
                return new HandleResult(HandleResults.RepeatRejected, null);
            }
            
            // This check comes after the preprocessor so the chord still records Return and Space
            // pressed on a button.
            if (IsNativeEventForFocusedControl(FocusedElement, E))
            {
                if (m_KeyDownLog.IsTrace())
                {
                    m_KeyDownLog.TraceKeyboardInput("Ignored: focused element Button");
                }
                return new HandleResult(HandleResults.PassToWpf, null);
            }

            if (m_KeyDownLog.IsTrace())
            {
                m_KeyDownLog.TraceKeyboardInput("preprocessor allowed event");
            }

            HandleResult res = m_NavigationHandlerSearchStrategy.HandleKeyboardInput(FocusedElement, E);
            
            // Only a trigger with IsRepeatAllowed false starts repeat rejection; for example,
            // holding a shortcut that opens a window fires it once, and the following auto-repeat
            // key-downs come back as RepeatRejected.
            if (res.ProcessedTrigger!=null && !res.ProcessedTrigger.IsRepeatAllowed)
            {
                m_KeyboardEventsPreprocessor.SetTriggeredState();
            }

            LogResultIfHandledWithTrigger(res, "HandleKeyDownEvent()");
            return res;
        }

        /// <summary>
        /// Same sequence as HandleKeyDownEvent, except that a Triggered preprocessor result is not
        /// checked here, so such key-ups go on to the button check and the handler search.
        /// </summary>
        public HandleResult HandleKeyUpEvent(FrameworkElement FocusedElement, KeyboardEventArgs E)
        {
            if (m_KeyUpLog.IsTrace())
            {
                m_KeyUpLog.TraceKeyboardInput("Key: [{0}], Modifiers: [{1}], IsRepeat: [{2}], IsToggle: [{3}], Focus: [{4}]", 
                                      E.Key, E.Modifiers, E.IsRepeat, E.IsToggled, FocusedElement == null ? "NULL" : string.Format("{0} ({1})", FocusedElement, FocusedElement.Name));
            }

            if (!IsEnabled)
            {
                if (m_KeyUpLog.IsTrace())
                {
                    m_KeyUpLog.TraceKeyboardInput("navigation disabled");
                }
                return HandleResult.NotHandled;
            }
            
            var isAllowedToHandle = m_KeyboardEventsPreprocessor.IsAllowedToHandleKeyUpEvent(E);
            if (isAllowedToHandle.IsDenied())
            {
                if (m_KeyUpLog.IsTrace())
                {
                    m_KeyUpLog.TraceKeyboardInput("preprocessor filtered event");
                }
                return HandleResult.NotHandled;
            }

            if (IsNativeEventForFocusedControl(FocusedElement, E))
            {
                if (m_KeyUpLog.IsTrace())
                {
                    m_KeyUpLog.TraceKeyboardInput("Ignored: focused element Button");
                }
                return new HandleResult(HandleResults.PassToWpf, null);
            }

            
            if (m_KeyUpLog.IsTrace())
            {
                m_KeyUpLog.TraceKeyboardInput("preprocessor allowed event");
            }
            
            HandleResult res = m_NavigationHandlerSearchStrategy.HandleKeyboardInput(FocusedElement, E);
            LogResultIfHandledWithTrigger(res, "HandleKeyUpEvent()");
            return res;
        }

        /// <summary>
        /// Writes a trace line only when tracing is on and a trigger actually handled the event,
        /// naming the handler and the trigger.
        /// </summary>
        private void LogResultIfHandledWithTrigger(HandleResult Res, string KeyboardEvent)
        {
            if (!m_Log.IsTrace())
            {
                return;
            }

            if (Res.ProcessedTrigger == null)
            {
                return;
            }

            m_Log.Trace("{0} - Result: {1}, Handler: {2}, Trigger: {3}", 
                        KeyboardEvent,
                        Res.Res, Res.ProcessedTrigger.HandlerName, Res.ProcessedTrigger.TriggerName);
        }

        //до конца не понятно почему для некоторых кнопок, wpf триггерит событие 
        //свое, но ни разу не испускает ResetCommand. 
        //пока сделал отключение навигации для кнопок при попадании фокуса
        private static bool IsNativeEventForFocusedControl(FrameworkElement FocusedElement, KeyboardEventArgs E)
        {
            if (E.Key != Key.Return && E.Key != Key.Space)
            {
                return false;
            }

            if (E.Key == Key.Return && FocusedElement is CheckBox)
            {
                return false;
            }

            return FocusedElement is ButtonBase;
        }

        /// <summary>
        /// Because of the Conditional attribute, calls to this method are dropped unless the
        /// calling file defines ShowControlsTree.
        /// </summary>
        [Conditional("ShowControlsTree")]
        private void ShowDebugInfo(FrameworkElement FocusedElement, KeyboardEventArgs E)
        {
        }

        /// <summary>
        /// Walks from the focused element up through its visual parents until none is found,
        /// appending each one with an indent that grows by one space per level.
        /// </summary>
        [Conditional("ShowControlsTree")]
        private void ShowTree(FrameworkElement FocusedElement)
        {
            FrameworkElement frameworkElement = FocusedElement;
            string s = "";
            var sb = new System.Text.StringBuilder();
            while (frameworkElement != null)
            {
                sb.Append(frameworkElement).Append("\n").Append(s);
                s += " ";
                frameworkElement = m_VisualTreeHelper.FindVisualParent<FrameworkElement>(frameworkElement);
            }
        }
    }
}
