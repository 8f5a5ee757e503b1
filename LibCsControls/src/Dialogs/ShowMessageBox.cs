/*
 * Presents information boxes and bool-returning dialogs over a main window one at a time, queueing
 * any that arrive while one is open. AddMessage either shows a request at once or enqueues it.
 * ShowMessage builds the window, stores a ModalState in its Tag, and disables the owner through a
 * MainWindowLock. The static Closing handler reads that state back, re-enables the owner, runs the
 * caller's callback, raises the closed event and shows the next queued request. Dialog requests
 * block their caller in a nested DispatcherFrame until their window closes, then return the view
 * model's DialogResult.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using Catel;
using Catel.Windows;
using CoreCli;
using LibCsControls.Dialogs;

namespace LibCsControls.Dialogs
{
    public class ShowMessageBox : IShowMessageBox
    {
        /// <summary>
        /// Win32 EnableWindow: passing false makes the owner ignore mouse and keyboard input, so a
        /// modeless Show() still blocks the main window.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "EnableWindow")]
        static extern bool EnableWindow(IntPtr hwnd, bool bEnable);

        /// <summary>
        /// Records which MessageBoxRequest constructor filled the request, and so which window
        /// ShowMessage builds; none of the constructors here sets Undefined.
        /// </summary>
        private enum RequestType
        {
            Undefined,
            InfoWithRes,
            InfoWithString,
            DialogWithString
        }

        /// <summary>
        /// Describes one pending message box and is held in the queue until it can be shown; only
        /// the members that match Type are set.
        /// </summary>
        private class MessageBoxRequest
        {
            public MessageBoxRequest(Result Res, Action<Result> OnClosedWithRes)
            {
                this.Res           = Res;
                this.OnClosedWithRes = OnClosedWithRes;
                this.Type          = RequestType.InfoWithRes;
            }

            public MessageBoxRequest(string StringRes, MessageBoxType StringType, Action<string> OnClosedWithString)
            {
                this.StringRes           = StringRes;
                this.StringType          = StringType;
                this.OnClosedWithString = OnClosedWithString;
                this.Type                = RequestType.InfoWithString;
            }

            /// <summary>
            /// Only dialog requests get a DispatcherFrame, and a non-null Frame is what makes
            /// AddMessage wait for a result.
            /// </summary>
            public MessageBoxRequest(string StringRequest, FocusElement RequestFocusElement)
            {
                this.StringRequest       = StringRequest;
                this.RequestFocusElement = RequestFocusElement;
                this.Type                = RequestType.DialogWithString;
                this.Frame               = new DispatcherFrame();
            }

            public RequestType Type { get; private set; }

            public Result            Res                { get; private set; }
            public Action<Result>    OnClosedWithRes { get; private set; }

            public string              StringRes          { get; private set; }
            public MessageBoxType      StringType         { get; private set; }
            public Action<string>      OnClosedWithString { get; private set; }

            public string       StringRequest        { get; private set; }
            public FocusElement RequestFocusElement  { get; private set; }
            public DispatcherFrame Frame             { get; private set; }
            /// <summary>
            /// ShowMessage sets this when it builds the dialog window, so it stays null while the
            /// request is queued; WaitForDialogResult reads the view model from it after the frame
            /// ends.
            /// </summary>
            public DataWindow   MessageBox           { get; set; }

        }

        /// <summary>
        /// Per-window state kept in the window's Tag, so the static Closing handler can find the
        /// owning ShowMessageBox, the owner lock, and the callback or frame it must complete.
        /// </summary>
        private class ModalState
        {
            private readonly MainWindowLock          m_Lock;
            private readonly ShowMessageBox          m_ShowMessageBox;
            private readonly bool                    m_IsDialog;
            private readonly IInputElement           m_LastFocusedElement;
            private readonly RequestParams<string>   m_StringParams;
            private readonly RequestParams<Result>   m_ResultParams;

            public ModalState(MainWindowLock Lock, ShowMessageBox ShowMessageBox, bool IsDialog = false)
            {
                m_ShowMessageBox = ShowMessageBox;
                m_IsDialog = IsDialog;
                m_LastFocusedElement = Keyboard.FocusedElement ?? FocusManager.GetFocusedElement(ShowMessageBox.m_Window);
                m_Lock = Lock;
            }

            public ModalState(MainWindowLock Lock, ShowMessageBox ShowMessageBox, RequestParams<string> OnClosed) : this(Lock, ShowMessageBox)
            {
                m_StringParams = OnClosed;
            }
    
            public ModalState(MainWindowLock Lock, ShowMessageBox ShowMessageBox, RequestParams<Result> OnClosed) : this(Lock, ShowMessageBox)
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

            /// <summary>
            /// Pairs the value that was shown with the callback that receives it on close; the
            /// callback gets that same value back, not anything chosen in the window.
            /// </summary>
            public class RequestParams<T>
            {
                public RequestParams(T Param, Action<T> OnClosed)
                {
                    this.Param = Param;
                    this.OnClosed = OnClosed;
                }

                public T Param { get; private set; }
                public Action<T> OnClosed { get; private set; }
            }

            public IInputElement LastFocusedElement
            {
                get { return m_LastFocusedElement; }
            }

            /// <summary>
            /// Only dialogs set this; MessageBoxOnClosing clears Continue on it to end the nested
            /// loop in WaitForDialogResult.
            /// </summary>
            public DispatcherFrame Frame { get; set; }
        }

        private readonly Window                     m_Window;
        /// <summary>
        /// Requests that arrive while a box is open wait here in arrival order; each close dequeues
        /// one.
        /// </summary>
        private readonly Queue<MessageBoxRequest>   m_MessageBoxQueue = new Queue<MessageBoxRequest>();
        /// <summary>
        /// True from the moment a box is shown until a close finds the queue empty; while it is
        /// true, AddMessage queues instead of showing.
        /// </summary>
        private          bool                       m_IsShowingMessageBox;
        /// <summary>
        /// The window currently open; for dialogs it stays set after closing until
        /// WaitForDialogResult clears it.
        /// </summary>
        private          DataWindow                 m_MessageBox;
        public ShowMessageBox(Window Window)
        {
            Argument.IsNotNull("Window", Window);
            m_Window = Window;
        }

        public event EventHandler OnMessageBoxShown;
        public event EventHandler OnMessageBoxClosed;

        public bool IsShowing
        {
            get { return m_IsShowingMessageBox; }
        }

        public void ShowInfo(Result Res, Action<Result> OnClosed = null)
        {
            AddMessage(new MessageBoxRequest(Res, OnClosed));
        }

        public void ShowInfo(string Request, MessageBoxType Type = MessageBoxType.Undefined, Action<string> OnClosed = null)
        {
            AddMessage(new MessageBoxRequest(Request, Type, OnClosed));
        }

        /// <summary>
        /// Blocks the caller while still pumping messages until this dialog has been shown and
        /// closed, even if it first waits in the queue; returns false when no
        /// DialogMessageViewModel is found.
        /// </summary>
        public bool ShowDialog(string Request, FocusElement Focus = FocusElement.None)
        {
            return AddMessage(new MessageBoxRequest(Request, Focus));
        }

        protected void RaiseMessageBoxShown()
        {
            var handler = OnMessageBoxShown;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        protected void RaiseMessageBoxClosed()
        {
            var handler = OnMessageBoxClosed;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds the window for one request and gives each window its own MainWindowLock, so the
        /// owner stays disabled for as long as that window is open.
        /// </summary>
        private void ShowMessage(MessageBoxRequest MessageBoxRequest)
        {
            switch (MessageBoxRequest.Type)
            {
                case RequestType.InfoWithRes:
                    m_MessageBox = new InfoMessageBox
                        {
                            Topmost = false,
                            DataContext = new InfoMessageParams(MessageBoxRequest.Res),
                            Owner = m_Window,
                            Tag =
                                new ModalState(
                                    LockMainWindow(),
                                    this,
                                    new ModalState.RequestParams<Result>(
                                        MessageBoxRequest.Res,
                                        MessageBoxRequest.OnClosedWithRes))
                        };
                    break;

                case RequestType.InfoWithString:
                    m_MessageBox = new InfoMessageBox
                        {
                            Topmost = false,
                            DataContext = new InfoMessageParams(MessageBoxRequest.StringRes,
                                                                MessageBoxRequest.StringType),
                            Owner = m_Window,
                            Tag = new ModalState(
                                LockMainWindow(),
                                this,
                                new ModalState.RequestParams<string>(
                                    MessageBoxRequest.StringRes, MessageBoxRequest.OnClosedWithString))
                        };
                    break;

                case RequestType.DialogWithString:
                    m_MessageBox = new DialogMessageBox
                    {
                            Topmost = false,
                            DataContext = new DialogMessageParams(MessageBoxRequest.StringRequest, MessageBoxRequest.RequestFocusElement),
                            Owner = m_Window,
                            Tag = new ModalState(LockMainWindow(), this, true) { Frame = MessageBoxRequest.Frame }
                        };
                    // Recorded on the request so WaitForDialogResult can read the result after its
                    // frame exits, even if m_MessageBox has moved on to a later window.
                    MessageBoxRequest.MessageBox = m_MessageBox;
                    break;

                case RequestType.Undefined:
                    break;
            }

            // Set before Show() so any AddMessage call reached while the window opens already
            // queues behind it.
            m_IsShowingMessageBox = true;
            RaiseMessageBoxShown();
            // Subscribed once per window; the handler unsubscribes itself on the first Closing.
            m_MessageBox.Closing += MessageBoxOnClosing;
            m_MessageBox.Show();
        }

        /// <summary>
        /// Shows the request at once when nothing is open, otherwise queues it. Info requests have
        /// no Frame and return true immediately; dialogs block in WaitForDialogResult. Example:
        /// calling ShowInfo and then ShowDialog back to back queues the dialog. ShowDialog still
        /// waits until the info box closes, the dialog is shown from the queue, and the dialog
        /// itself closes.
        /// </summary>
        private bool AddMessage(MessageBoxRequest Request)
        {
            if (m_IsShowingMessageBox)
            {
                m_MessageBoxQueue.Enqueue(Request);
            }
            else
            {
                ShowMessage(Request);
            }

            return Request.Frame == null ||
                   WaitForDialogResult(Request);
        }

        private bool WaitForDialogResult(MessageBoxRequest Request)
        {
            // Runs a nested message loop until MessageBoxOnClosing sets Continue to false on this
            // frame; if the request is still queued, the loop keeps running through earlier boxes
            // until this one is shown and closed.
            Dispatcher.PushFrame(Request.Frame);
            var ViewModel = (Request.MessageBox != null) ? Request.MessageBox.ViewModel as DialogMessageViewModel : null;
            // Clears the shared field only if no later box has replaced it, so a window opened
            // from the queue during the close is not lost.
            if (m_MessageBox == Request.MessageBox)
                m_MessageBox = null;
            return ViewModel != null && ViewModel.DialogResult;
        }

        private MainWindowLock LockMainWindow()
        {
            return new MainWindowLock(m_Window);
        }

        /// <summary>
        /// Static so it can serve every window; all context comes from the ModalState in the Tag.
        /// It runs once per window because it unsubscribes itself and then nulls the Tag.
        /// </summary>
        private static void MessageBoxOnClosing(object Sender, EventArgs Args)
        {
            var Dialog = Sender as Window;
            if (Dialog == null) return;

            Dialog.Closing -= MessageBoxOnClosing;
            var State = Dialog.Tag as ModalState;
            if (State == null) return;

            // The owner is re-enabled before the next queued box is shown; that box disables it
            // again with a fresh lock.
            Dialog.Tag = null;
            if (State.Lock != null)
                State.Lock.Dispose();

            // Ending the frame lets PushFrame in WaitForDialogResult return once the dispatcher
            // unwinds to it; dropping the reference keeps the frame from being ended twice.
            if (State.IsDialog && State.Frame != null)
            {
                State.Frame.Continue = false;
                State.Frame = null;
            }

            // At most one of these is set, matching the ShowInfo overload that created the
            // request; dialogs have neither.
            if (State.StringParams != null && State.StringParams.OnClosed != null)
            {
                State.StringParams.OnClosed(State.StringParams.Param);
            }
            if (State.ResultParams != null && State.ResultParams.OnClosed != null)
            {
                State.ResultParams.OnClosed(State.ResultParams.Param);
            }

            // Raised before the next queued box is shown, so a handler sees this close before the
            // next Shown event.
            State.ShowMessageBox.RaiseMessageBoxClosed();

            // Chaining the next request from here keeps one box open at a time, and the showing
            // flag stays true across the hand-over.
            if (State.ShowMessageBox.m_MessageBoxQueue.Count != 0)
            {
                State.ShowMessageBox.ShowMessage(State.ShowMessageBox.m_MessageBoxQueue.Dequeue());
            }
            else
            {
                State.ShowMessageBox.m_IsShowingMessageBox = false;
                // Dialog windows stay referenced so WaitForDialogResult can compare against them;
                // info windows are released here.
                if (!State.IsDialog)
                {
                    State.ShowMessageBox.m_MessageBox = null;
                }
                // Returns focus to the owner now that it is enabled again and no box is open.
                State.ShowMessageBox.m_Window.Activate();
            }
        }

        /// <summary>
        /// Disables the given window on construction and re-enables it on Dispose;
        /// MessageBoxOnClosing is where it is disposed.
        /// </summary>
        private class MainWindowLock : IDisposable
        {
            private readonly WindowInteropHelper m_InteropHelper;

            public MainWindowLock(Window MainWindow)
            {
                m_InteropHelper = new WindowInteropHelper(MainWindow);
                // Works on the owner's native handle; Dispose reads the same helper's Handle to
                // undo it.
                EnableWindow(m_InteropHelper.Handle, false);
            }

            public void Dispose()
            {
                EnableWindow(m_InteropHelper.Handle, true);
            }
        }
    }
}
