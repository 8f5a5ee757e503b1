/*
 * Shows modeless info and yes/no dialog windows over a main window, one at a time, and disables
 * the main window through Win32 while each is open. Each request is wrapped in a
 * MessageBoxRequest. If a box is already showing, the request waits in a FIFO queue; otherwise
 * ShowMessage builds the window and stores a ModalState in its Tag. The static Closing handler
 * reads that Tag to re-enable the main window, run the caller's callback, raise the closed event
 * and show the next queued request. ShowDialog blocks its caller in a nested dispatcher frame,
 * which the Closing handler ends, and then reads the dialog's answer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using CoreCli;
using GasKitUI.Views.Sys;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Sys;
using Catel;
using Catel.Data;
using Catel.Windows;
using IShowMessageBox = ObraLix.Services.Message.IShowMessageBox;

namespace GasKitUI.Services
{
    public class ShowMessageBox : IShowMessageBox
    {  
        #region Helper Classes
        /// <summary>
        /// Records which constructor built a MessageBoxRequest and so which window ShowMessage
        /// creates; none of the shown constructors assigns Undefined.
        /// </summary>
        private enum RequestType
        {
            Undefined,
            InfoWithRes,
            InfoWithString,
            DialogWithString
        };

        /// <summary>
        /// Holds one call until it can be shown; each constructor fills only the fields its
        /// RequestType uses and leaves the rest at their defaults.
        /// </summary>
        private class MessageBoxRequest
        {
            public MessageBoxRequest(Result Res, Action<Result> OnClosedWithRes)
            {
                this.Res = Res;
                this.OnClosedWithRes = OnClosedWithRes;
                Type = RequestType.InfoWithRes;
            }

            public MessageBoxRequest(string StringRes, MessageBoxType StringType, Action<string> OnClosedWithString)
            {
                this.StringRes = StringRes;
                this.StringType = StringType;
                this.OnClosedWithString = OnClosedWithString;
                Type = RequestType.InfoWithString;
            }

            public MessageBoxRequest(string StringRequest, FocusElement RequestFocusElement)
            {
                this.StringRequest = StringRequest;
                this.RequestFocusElement = RequestFocusElement;
                Type = RequestType.DialogWithString;
                // Only dialog requests get a frame, and AddMessage treats a non-null Frame as the
                // signal to block until the answer arrives.
                Frame = new DispatcherFrame();
            }

            public RequestType Type { get; private set; }
            public Result Res { get; private set; }
            public Action<Result> OnClosedWithRes { get; private set; }
            public string StringRes { get; private set; }
            public MessageBoxType StringType { get; private set; }
            public Action<string> OnClosedWithString { get; private set; }
            public string StringRequest { get; private set; }
            public FocusElement RequestFocusElement { get; private set; }
            public DispatcherFrame Frame { get; private set; }
            /// <summary>
            /// ShowMessage sets this once the window exists, so WaitForDialogResult can read that
            /// window's view model; it stays null while the request is still queued.
            /// </summary>
            public global::Catel.Windows.DataWindow MessageBox { get; set; }
        };

        /// <summary>
        /// Per-window bookkeeping stored in the window's Tag, so the static Closing handler can
        /// find the owning service, the lock to release and the callback to run.
        /// </summary>
        private class ModalState
        {
            public ModalState(MainWindowLock Lock, ShowMessageBox ShowMessageBox, bool IsDialog = false)
            {
                m_ShowMessageBox = ShowMessageBox;
                m_IsDialog = IsDialog;
                m_LastFocusedElement = Keyboard.FocusedElement ?? FocusManager.GetFocusedElement(ShowMessageBox.m_Window);
                m_Lock = Lock;
            }

            public ModalState(MainWindowLock Lock, ShowMessageBox ShowMessageBox, RequestParams<string> OnClosed)
                : this(Lock, ShowMessageBox)
            {
                m_StringParams = OnClosed;
            }

            public ModalState(MainWindowLock Lock, ShowMessageBox ShowMessageBox, RequestParams<Result> OnClosed)
                : this(Lock, ShowMessageBox)
            {
                m_ResultParams = OnClosed;
            }

            public MainWindowLock Lock
            {
                get { return m_Lock; }
            }

            public bool IsDialog
            {
                get { return m_IsDialog; }
            }

            public RequestParams<string> StringParams
            {
                get { return m_StringParams; }
            }

            public RequestParams<Result> ResultParams
            {
                get { return m_ResultParams; }
            }

            public ShowMessageBox ShowMessageBox
            {
                get { return m_ShowMessageBox; }
            }

            public IInputElement LastFocusedElement
            {
                get { return m_LastFocusedElement; }
            }

            /// <summary>
            /// Set only for dialogs; the Closing handler stops this frame and then clears it.
            /// </summary>
            public DispatcherFrame Frame { get; set; }

            public class RequestParams<T>
            {
                public RequestParams(T Param, Action<T> OnClosed)
                {
                    this.Param = Param;
                    this.OnClosed = OnClosed;
                }

                public T Param { get; private set; }
                public Action<T> OnClosed { get; private set; }
            };

            private readonly MainWindowLock m_Lock;
            private readonly ShowMessageBox m_ShowMessageBox;
            private readonly bool m_IsDialog;
            private readonly IInputElement m_LastFocusedElement;
            private readonly RequestParams<string> m_StringParams;
            private readonly RequestParams<Result> m_ResultParams;
        };

        /// <summary>
        /// Disables the main window for as long as the box is open, so input goes only to the box
        /// even though it is shown modelessly; Dispose re-enables it.
        /// </summary>
        private class MainWindowLock: IDisposable
        {
            public MainWindowLock(Window MainWindow)
            {
                m_InteropHelper = new WindowInteropHelper(MainWindow);
                EnableWindow(m_InteropHelper.Handle, false);
            }

            public void Dispose()
            {
                // Re-enables unconditionally rather than restoring an earlier state; the Closing
                // handler calls this once per shown box.
                EnableWindow(m_InteropHelper.Handle, true);
            }

            private readonly WindowInteropHelper m_InteropHelper;
        };

        [DllImport("user32.dll")]
        private static extern bool EnableWindow(IntPtr hwnd, bool bEnable);
        #endregion

        #region OnMessageBoxShown event
        /// <summary>
        /// Event raised on the message box shown.
        /// </summary>
        private EventHandler<MessageBoxShownEventArgs> m_OnMessageBoxShownEvent;

        public event EventHandler<MessageBoxShownEventArgs> OnMessageBoxShown
        {
            // The explicit accessors keep the delegate in a private field so RaiseMessageBoxShown
            // can invoke it.
            add { m_OnMessageBoxShownEvent = (EventHandler<MessageBoxShownEventArgs>) Delegate.Combine(m_OnMessageBoxShownEvent, value); }
            remove { m_OnMessageBoxShownEvent = (EventHandler<MessageBoxShownEventArgs>) Delegate.Remove(m_OnMessageBoxShownEvent, value); }
        }
        #endregion

        #region OnMessageBoxClosed event
        /// <summary>
        /// Event raised on the message box closed.
        /// </summary>
        private EventHandler m_OnMessageBoxClosedEvent;

        public event EventHandler OnMessageBoxClosed
        {
            add { m_OnMessageBoxClosedEvent = (EventHandler)Delegate.Combine(m_OnMessageBoxClosedEvent, value); }
            remove { m_OnMessageBoxClosedEvent = (EventHandler)Delegate.Remove(m_OnMessageBoxClosedEvent, value); }
        }
        #endregion

        /// <summary>
        /// True from the first ShowMessage until a box closes with nothing left in the queue.
        /// </summary>
        public bool IsShowing
        {
            get { return m_IsShowingMessageBox; }
        }

        public ShowMessageBox(Window Window)
        {
            // Catel's guard throws on null; every box uses this window as its owner and as the
            // target of its lock.
            Argument.IsNotNull("Window", Window);
            m_Window = Window;
        }

        /// <summary>
        /// Shows info message box
        /// </summary>
        /// <param name="Res">Result</param>
        /// <param name="OnClosed">Action to be done after closing (optional)</param>
        public void ShowInfo(Result Res, Action<Result> OnClosed = null)
        {
            AddMessage(new MessageBoxRequest(Res, OnClosed));
        }

        /// <summary>
        /// Shows info message box
        /// </summary>
        /// <param name="Request">Request</param>
        /// <param name="OnClosed">Action to be done after closing (optional)</param>
        public void ShowInfo(string Request, MessageBoxType Type = MessageBoxType.Info, Action<string> OnClosed = null)
        {
            AddMessage(new MessageBoxRequest(Request, Type, OnClosed));
        }

        /// <summary>
        /// Shows dialog box
        /// </summary>
        /// <param name="Request">Request</param>
        public bool ShowDialog(string Request, FocusElement Focus = FocusElement.No)
        {
            // Blocks until this dialog has been shown and closed, including any time it spends
            // waiting behind earlier boxes in the queue.
            return AddMessage(new MessageBoxRequest(Request, Focus));
        }

        /// <summary>
        /// Raises the <see cref="E:OnMessageBoxShown"/> event.
        /// </summary>
        /// <param name="E">The event data.</param>
        protected void RaiseMessageBoxShown(MessageBoxShownEventArgs E)
        {
            if (m_OnMessageBoxShownEvent != null)
            {
                m_OnMessageBoxShownEvent(this, E);
            }
        }

        /// <summary>
        /// Raises the <see cref="E:OnMessageBoxClosed"/> event.
        /// </summary>
        protected void RaiseMessageBoxClosed()
        {
            if (m_OnMessageBoxClosedEvent != null)
            {
                m_OnMessageBoxClosedEvent(this, EventArgs.Empty);
            }
        }

        private void ShowMessage(MessageBoxRequest MessageBoxRequest)
        {
            // Each case takes the main-window lock inside the Tag initializer, so the lock belongs
            // to that box's ModalState.
            switch (MessageBoxRequest.Type)
            {
                case RequestType.InfoWithRes:
                    m_MessageBox = new InfoMessageBox()
                    {
                        Topmost = false,
                        DataContext = new InfoMessageParams(MessageBoxRequest.Res),
                        Owner = m_Window,
                        Tag = new ModalState(LockMainWindow(), this,
                            new ModalState.RequestParams<Result>(MessageBoxRequest.Res,
                                MessageBoxRequest.OnClosedWithRes))
                    };
                    break;
                case RequestType.InfoWithString:
                    m_MessageBox = new InfoMessageBox()
                    {
                        Topmost = false,
                        DataContext = new InfoMessageParams(MessageBoxRequest.StringRes, MessageBoxRequest.StringType),
                        Owner = m_Window,
                        Tag = new ModalState(LockMainWindow(), this,
                            new ModalState.RequestParams<string>(MessageBoxRequest.StringRes,
                                MessageBoxRequest.OnClosedWithString))
                    };
                    break;
                case RequestType.DialogWithString:
                    // Dialogs carry no callback; the request's frame is copied into ModalState
                    // instead, so closing the box can end WaitForDialogResult's loop.
                    m_MessageBox = new DialogMessageBox()
                    {
                        Topmost = false,
                        DataContext = new DialogMessageParams(MessageBoxRequest.StringRequest, MessageBoxRequest.RequestFocusElement),
                        Owner = m_Window,
                        Tag = new ModalState(LockMainWindow(), this, true) { Frame = MessageBoxRequest.Frame }
                    };
                    break;
            }

            m_IsShowingMessageBox = true;
            MessageBoxRequest.MessageBox = m_MessageBox;
            // Requests built from a Result and dialog requests leave StringType at its default, so
            // the event args carry that default for them.
            RaiseMessageBoxShown(new MessageBoxShownEventArgs(MessageBoxRequest.StringType));

            // Устанавливаем обработчик ДО показа окна, чтобы отловить событие закрытия
            m_MessageBox.Closing += MessageBoxOnClosing;
            // Show returns immediately; modality comes from the disabled main window and, for
            // dialogs, from the caller's nested frame.
            m_MessageBox.Show();
        }

        /// <summary>
        /// Sends a request to the screen or to the queue, then returns true at once for info
        /// requests (which have no frame) or the dialog's answer.
        /// </summary>
        private bool AddMessage(MessageBoxRequest Request)
        {
            // A box is already open, so the request waits; the Closing handler of the box ahead of
            // it will show it.
            if (m_IsShowingMessageBox)
            {
                m_MessageBoxQueue.Enqueue(Request);
            }
            else
            {
                ShowMessage(Request);
            }

            // Example: if ShowDialog is called while an info box is open, the dialog is queued and
            // WaitForDialogResult pumps messages until the info box closes, the dialog is dequeued
            // and shown, and the dialog itself closes.
            return Request.Frame == null || WaitForDialogResult(Request);
        }

        private bool WaitForDialogResult(MessageBoxRequest Request)
        {
            // Runs a nested message loop so the UI keeps working; it returns only after
            // MessageBoxOnClosing sets Continue to false on this request's frame.
            Dispatcher.PushFrame(Request.Frame);

            // The answer comes from the closed window's view model; a missing window or any other
            // view model type counts as false.
            var dataContext = Request.MessageBox != null ? Request.MessageBox.ViewModel as DialogMessageViewModel : null;
            // The Closing handler leaves m_MessageBox set for dialogs, so it is cleared here
            // unless another box has already replaced it.
            if (m_MessageBox == Request.MessageBox)
                m_MessageBox = null;

            return dataContext != null && dataContext.DialogResult;
        }

        private MainWindowLock LockMainWindow()
        {
            return new MainWindowLock(m_Window);
        }

        /// <summary>
        /// Static and shared by all boxes; everything it needs comes from the sender's Tag. The
        /// main window is re-enabled before the callbacks run, and the next queued box is shown
        /// only after the callbacks and the closed event.
        /// </summary>
        private static void MessageBoxOnClosing(object Sender, EventArgs Args)
        {
            var mb = Sender as Window;
            if (mb == null)
                return;
            // Unsubscribing and clearing Tag first means a second Closing for the same window
            // finds no state and returns.
            mb.Closing -= MessageBoxOnClosing;
            var state = mb.Tag as ModalState;
            if (state == null)
                return;
            mb.Tag = null;
            if (state.Lock != null)
                state.Lock.Dispose();
            if (state.IsDialog && state.Frame != null)
            {
                // Ends the PushFrame loop in WaitForDialogResult; that loop exits after this
                // handler returns to the dispatcher.
                state.Frame.Continue = false;
                state.Frame = null;
            }

            // Events
            if (state.StringParams != null)
                if (state.StringParams.OnClosed != null)
                    state.StringParams.OnClosed(state.StringParams.Param);
            // Each state has at most one of StringParams and ResultParams set, and dialogs have
            // neither, so at most one callback runs.
            if (state.ResultParams != null)
                if (state.ResultParams.OnClosed != null)
                    state.ResultParams.OnClosed(state.ResultParams.Param);

            state.ShowMessageBox.RaiseMessageBoxClosed();

            if (state.ShowMessageBox.m_MessageBoxQueue.Count > 0)
            {
                // Moves straight to the next request: m_IsShowingMessageBox stays true and the new
                // box takes a fresh lock on the main window.
                state.ShowMessageBox.ShowMessage(state.ShowMessageBox.m_MessageBoxQueue.Dequeue());
            }
            else
            {
                state.ShowMessageBox.m_IsShowingMessageBox = false;
                // Dialog windows stay referenced so WaitForDialogResult can compare against them;
                // that method clears the field itself.
                if (!state.IsDialog)
                    state.ShowMessageBox.m_MessageBox = null;
                // Hands focus back to the main window now that it is enabled again.
                state.ShowMessageBox.m_Window.Activate();
            }
        }

        private readonly Window m_Window;
        /// <summary>
        /// FIFO, so requests added while a box is open are shown in the order they arrived.
        /// </summary>
        private readonly Queue<MessageBoxRequest> m_MessageBoxQueue = new Queue<MessageBoxRequest>();
        private bool m_IsShowingMessageBox;
        /// <summary>
        /// The window currently or most recently shown; for a dialog it stays set after closing
        /// until WaitForDialogResult clears it.
        /// </summary>
        private global::Catel.Windows.DataWindow m_MessageBox;
    }
}
