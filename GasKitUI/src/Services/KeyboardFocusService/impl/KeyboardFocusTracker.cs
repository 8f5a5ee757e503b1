/*
 * Watches keyboard focus inside the main window, republishes each change as a KeyboardFocusChanged
 * event, and keeps a weak reference to the last focused element. The constructor attaches routed
 * focus handlers to the window, plus window-activation and message-box handlers that only write
 * trace logs; Dispose detaches the same set. Gaining focus within the window is reported through
 * the Got handler, and losing focus to no element is reported through the Lost handler, so a move
 * between two elements is raised once rather than twice.
 */
using System;
using System.Windows;
using System.Windows.Input;
using CoreCli.Log;
using Catel;
using ObraLix.Services.Message;

namespace GasKitUI.Services.KeyboardFocusService.impl
{
    /// <summary>
    /// Класс отслеживания выхода/получения фокуса клавиатуры
    /// </summary>
    public class KeyboardFocusTracker : LibCsBaseControls.IKeyboardFocusTracker, IDisposable
    {
        public KeyboardFocusTracker(Window MainWindow, IShowMessageBox ShowMessageBox, ILog Log)
        {
            Argument.IsNotNull("Log", Log);
            Argument.IsNotNull("ShowMessageBox", ShowMessageBox);
            Argument.IsNotNull("MainWindow", MainWindow);
            m_MainWindow = MainWindow;
            m_ShowMessageBox = ShowMessageBox;
            m_Log = Log;

            // Handlers registered on the window receive the Got and Lost keyboard focus routed
            // events of its descendants as they bubble up to it.
            Keyboard.AddGotKeyboardFocusHandler(m_MainWindow, GotKeyboardFocusHandler);
            Keyboard.AddLostKeyboardFocusHandler(m_MainWindow, LostKeyboardFocusHandler);
            m_MainWindow.Deactivated += MainWindowOnDeactivated;
            m_MainWindow.Activated += MainWindowOnActivated;
            m_ShowMessageBox.OnMessageBoxShown += ShowMessageBoxOnOnMessageBoxShown;
            m_ShowMessageBox.OnMessageBoxClosed += ShowMessageBoxOnOnMessageBoxClosed;
            // The initial target is whatever has focus at construction, possibly null. The same
            // WeakReference instance is kept for the tracker's lifetime, and only its Target
            // changes.
            m_FocusedObjectReference = new WeakReference(Keyboard.FocusedElement);
        }

        public event EventHandler<LibCsBaseControls.KeyboardFocusChangedEventArgs> KeyboardFocusChanged;
        
        /// <summary>
        /// Callers receive the live WeakReference, so a reference obtained once keeps reflecting
        /// later focus changes. Its Target is null once the element has been collected or focus
        /// moved to nothing.
        /// </summary>
        public WeakReference LastFocusedElement
        {
            get { return m_FocusedObjectReference; }
        }

        private void ShowMessageBoxOnOnMessageBoxClosed(object Sender, EventArgs E)
        {
            if (m_Log.IsTrace())
                m_Log.Trace("ShowMessageBoxOnOnMessageBoxClosed - MessageBox closed");
        }

        private void ShowMessageBoxOnOnMessageBoxShown(object Sender, EventArgs Args)
        {
            if (m_Log.IsTrace())
                m_Log.Trace("ShowMessageBoxOnOnMessageBoxShown - MessageBox shown");
        }

        private void MainWindowOnActivated(object Sender, EventArgs E)
        {
            if (m_Log.IsTrace())
                m_Log.Trace("MainWindowOnActivated - Activated");
        }

        private void MainWindowOnDeactivated(object Sender, EventArgs Args)
        {
            if (m_Log.IsTrace())
                m_Log.Trace("MainWindowOnDeactivated - Deactivated");
        }

        private void LostKeyboardFocusHandler(object Sender, KeyboardFocusChangedEventArgs E)
        {
            // A move to another element is already reported by the Got handler. Only a loss with
            // no new focus is handled here, and it sets the last focused element to null.
            if (E.NewFocus == null)
            {
                SetLastFocusedElement(E.NewFocus);
                OnKeyboardFocusChanged(E);
            }
        }

        private void OnKeyboardFocusChanged(KeyboardFocusChangedEventArgs E)
        {
            var keyboardFocusChanged = KeyboardFocusChanged;
            if (keyboardFocusChanged != null)
                keyboardFocusChanged(this, new LibCsBaseControls.KeyboardFocusChangedEventArgs(E.OldFocus, E.NewFocus));
        }

        private void GotKeyboardFocusHandler(object Sender, KeyboardFocusChangedEventArgs E)
        {
            SetLastFocusedElement(E.NewFocus);
            OnKeyboardFocusChanged(E);
        }

        private void SetLastFocusedElement(IInputElement NewFocus)
        {
            if (m_FocusedObjectReference == null)
            {
                if (m_Log.IsWarning())
                    m_Log.Warning("SetLastFocusedElement(): m_FocusedObjectReference == null");
                return;
            }
            if (m_Log.IsTrace())
                m_Log.Trace("LastFocusedElement: {0}", NewFocus == null ? "null" : FormatInputElement(NewFocus));
            m_FocusedObjectReference.Target = NewFocus;
        }

        private string FormatInputElement(IInputElement Element)
        {
            if (Element == null)
                return "null";
            // A FrameworkElement also shows its Name: a TextBox named Amount logs as its
            // ToString() text followed by (Amount).
            var fe = Element as FrameworkElement;
            if (fe == null)
                return Element.ToString();
            return string.Format("{0}({1})", Element, fe.Name);
        }

        public void Dispose()
        {
            if (m_Log.IsTrace())
                m_Log.Trace("KeyboardFocusTracker.Dispose()");
            Keyboard.RemoveGotKeyboardFocusHandler(m_MainWindow, GotKeyboardFocusHandler);
            Keyboard.RemoveLostKeyboardFocusHandler(m_MainWindow, LostKeyboardFocusHandler);
            m_MainWindow.Deactivated -= MainWindowOnDeactivated;
            m_MainWindow.Activated -= MainWindowOnActivated;
            m_ShowMessageBox.OnMessageBoxShown -= ShowMessageBoxOnOnMessageBoxShown;
            m_ShowMessageBox.OnMessageBoxClosed -= ShowMessageBoxOnOnMessageBoxClosed;
        }

        private readonly Window m_MainWindow;
        private readonly IShowMessageBox m_ShowMessageBox;
        private readonly ILog m_Log;
        private readonly WeakReference m_FocusedObjectReference;
    }
}
