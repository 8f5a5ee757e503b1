// Stand-in for CefSharp.WinForms (the Chromium Embedded Framework wrapper), which NuGet does not serve here.
// A browser is a renderer and is not rebuilt: this WinForms control draws no page. It does what the
// code around it relies on: it becomes initialized when its window is made, loads an address (through
// the resource handler factory, else from the network with the shared cookies) on a worker thread and
// raises the load events with the status code, keeps the page's text for its frame, and passes keys
// and focus to the handlers. Printing, finding and scripts need a renderer: they do nothing here.
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        private const string BlankUrl = "about:blank";

        private readonly object m_Lock = new object();
        private readonly BrowserAdapter m_Browser;
        private PageLoad m_Load;
        private string m_Address;
        private bool m_IsClosed;

        public ChromiumWebBrowser(string Address)
        {
            m_Address = Address;
            m_Browser = new BrowserAdapter(this);
            ResourceHandlerFactory = new DefaultResourceHandlerFactory();
            BackColor = Color.White;
            SetStyle(ControlStyles.Selectable, true);
        }

        public event EventHandler<IsBrowserInitializedChangedEventArgs> IsBrowserInitializedChanged;

        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;

        public event EventHandler<FrameLoadStartEventArgs> FrameLoadStart;

        public event EventHandler<FrameLoadEndEventArgs> FrameLoadEnd;

        public event EventHandler<LoadErrorEventArgs> LoadError;

        public BrowserSettings BrowserSettings { get; set; }

        public IContextMenuHandler MenuHandler { get; set; }

        public IFocusHandler FocusHandler { get; set; }

        public IKeyboardHandler KeyboardHandler { get; set; }

        public IDisplayHandler DisplayHandler { get; set; }

        public IResourceHandlerFactory ResourceHandlerFactory { get; set; }

        public bool IsBrowserInitialized { get; private set; }

        public string Address
        {
            get { lock (m_Lock) return m_Address; }
        }

        public IBrowser GetBrowser()
        {
            return m_Browser;
        }

        public void Load(string Url)
        {
            PageLoad load;
            lock (m_Lock)
            {
                if (m_IsClosed)
                {
                    return;
                }
                if (m_Load != null)
                {
                    m_Load.Cancel();
                }
                m_Address = Url;
                load = m_Load = new PageLoad(Url);
            }

            IDisplayHandler displayHandler = DisplayHandler;
            if (displayHandler != null)
            {
                displayHandler.OnAddressChanged(this, new AddressChangedEventArgs(m_Browser, Url));
            }
            Raise(LoadingStateChanged, new LoadingStateChangedEventArgs(m_Browser, true));
            Raise(FrameLoadStart, new FrameLoadStartEventArgs(m_Browser, load.Frame));
            Task.Factory.StartNew(() => RunLoad(load), CancellationToken.None, TaskCreationOptions.LongRunning, TaskScheduler.Default);
        }

        /// <summary>Printing needs a renderer.</summary>
        public void Print()
        {
        }

        /// <summary>Finding text on the page needs a renderer.</summary>
        public void Find(int Identifier, string SearchText, bool Forward, bool MatchCase, bool FindNext)
        {
        }

        public void StopFinding(bool ClearSelection)
        {
        }

        /// <summary>There is no script engine: every script fails, saying so.</summary>
        public Task<JavascriptResponse> EvaluateScriptAsync(string Script)
        {
            return Task.FromResult(new JavascriptResponse(false, null, "No script engine: the browser is a stand-in without a renderer."));
        }

        protected override void OnHandleCreated(EventArgs E)
        {
            base.OnHandleCreated(E);
            if (IsBrowserInitialized)
            {
                return;
            }
            IsBrowserInitialized = true;
            Raise(IsBrowserInitializedChanged, new IsBrowserInitializedChangedEventArgs(true));
            string address = Address;
            if (!string.IsNullOrEmpty(address))
            {
                Load(address);
            }
        }

        protected override void OnGotFocus(EventArgs E)
        {
            base.OnGotFocus(E);
            IFocusHandler focusHandler = FocusHandler;
            if (focusHandler != null)
            {
                focusHandler.OnGotFocus();
            }
        }

        // A browser takes every key, Tab and the arrows included, as a page would.
        protected override bool IsInputKey(Keys KeyData)
        {
            return true;
        }

        protected override void OnKeyDown(KeyEventArgs E)
        {
            if (HandleKey(KeyType.RawKeyDown, E))
            {
                E.Handled = true;
                return;
            }
            if (E.KeyCode == Keys.Tab && !E.Control && !E.Alt)
            {
                IFocusHandler focusHandler = FocusHandler;
                if (focusHandler != null)
                {
                    focusHandler.OnTakeFocus(!E.Shift);
                    E.Handled = true;
                    return;
                }
            }
            base.OnKeyDown(E);
        }

        protected override void OnKeyUp(KeyEventArgs E)
        {
            if (HandleKey(KeyType.KeyUp, E))
            {
                E.Handled = true;
                return;
            }
            base.OnKeyUp(E);
        }

        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                Close();
            }
            base.Dispose(Disposing);
        }

        private bool HandleKey(KeyType Type, KeyEventArgs E)
        {
            IKeyboardHandler keyboardHandler = KeyboardHandler;
            if (keyboardHandler == null)
            {
                return false;
            }
            CefEventFlags modifiers = CefEventFlags.None;
            if (E.Shift) modifiers |= CefEventFlags.ShiftDown;
            if (E.Control) modifiers |= CefEventFlags.ControlDown;
            if (E.Alt) modifiers |= CefEventFlags.AltDown;
            bool isSystemKey = E.Alt;
            bool isKeyboardShortcut = false;
            return keyboardHandler.OnPreKeyEvent(this, m_Browser, Type, E.KeyValue, 0, modifiers, isSystemKey, ref isKeyboardShortcut)
                || keyboardHandler.OnKeyEvent(this, m_Browser, Type, E.KeyValue, 0, modifiers, isSystemKey);
        }

        private void StopLoad()
        {
            PageLoad load;
            lock (m_Lock)
            {
                load = m_Load;
                m_Load = null;
            }
            if (load != null)
            {
                load.Cancel();
                Raise(LoadingStateChanged, new LoadingStateChangedEventArgs(m_Browser, false));
            }
        }

        private void Close()
        {
            StopLoad();
            lock (m_Lock)
            {
                m_IsClosed = true;
            }
        }

        private void RunLoad(PageLoad Load)
        {
            int statusCode = 0;
            string source = string.Empty;
            CefErrorCode errorCode = CefErrorCode.None;
            string errorText = null;
            try
            {
                IResourceHandlerFactory factory = ResourceHandlerFactory;
                IResourceHandler handler = factory == null
                    ? null
                    : factory.GetResourceHandler(this, m_Browser, Load.Frame, new Request(Load.Frame.Url, "GET"));
                if (handler != null)
                {
                    statusCode = handler.StatusCode;
                    source = ReadText(handler.Stream, null);
                }
                else if (string.IsNullOrEmpty(Load.Frame.Url) || Load.Frame.Url == BlankUrl)
                {
                    statusCode = 200;
                }
                else
                {
                    statusCode = Fetch(Load, out source);
                }
            }
            catch (WebException e)
            {
                errorCode = ToErrorCode(e);
                errorText = e.Message;
            }
            catch (Exception e) when (e is UriFormatException || e is NotSupportedException)
            {
                errorCode = CefErrorCode.InvalidUrl;
                errorText = e.Message;
            }
            catch (IOException e)
            {
                errorCode = e is FileNotFoundException || e is DirectoryNotFoundException ? CefErrorCode.FileNotFound : CefErrorCode.Failed;
                errorText = e.Message;
            }

            Load.Frame.Source = source;
            bool isCurrent;
            lock (m_Lock)
            {
                isCurrent = m_Load == Load;
                if (isCurrent)
                {
                    m_Load = null;
                }
            }
            if (Load.IsCancelled)
            {
                Raise(LoadError, new LoadErrorEventArgs(m_Browser, Load.Frame, CefErrorCode.Aborted, "The load was aborted.", Load.Frame.Url));
                return;
            }
            if (errorCode != CefErrorCode.None)
            {
                Raise(LoadError, new LoadErrorEventArgs(m_Browser, Load.Frame, errorCode, errorText, Load.Frame.Url));
            }
            else
            {
                Raise(FrameLoadEnd, new FrameLoadEndEventArgs(m_Browser, Load.Frame, statusCode));
            }
            if (isCurrent)
            {
                Raise(LoadingStateChanged, new LoadingStateChangedEventArgs(m_Browser, false));
            }
        }

        private static int Fetch(PageLoad Load, out string Source)
        {
            WebRequest request = WebRequest.Create(Load.Frame.Url);
            var httpRequest = request as HttpWebRequest;
            if (httpRequest != null)
            {
                httpRequest.CookieContainer = Cef.Cookies;
            }
            if (!Load.SetRequest(request))
            {
                throw new WebException("The load was aborted.", WebExceptionStatus.RequestCanceled);
            }
            WebResponse response;
            try
            {
                response = request.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                // An error page still is a page: its status and text are the result.
                response = e.Response;
            }
            using (response)
            {
                var httpResponse = response as HttpWebResponse;
                Source = ReadText(response.GetResponseStream(), httpResponse == null ? null : httpResponse.CharacterSet);
                return httpResponse == null ? 200 : (int)httpResponse.StatusCode;
            }
        }

        private static string ReadText(Stream Stream, string CharacterSet)
        {
            if (Stream == null)
            {
                return string.Empty;
            }
            Encoding encoding = Encoding.UTF8;
            if (!string.IsNullOrEmpty(CharacterSet))
            {
                try
                {
                    encoding = Encoding.GetEncoding(CharacterSet);
                }
                catch (ArgumentException)
                {
                }
            }
            using (var reader = new StreamReader(Stream, encoding, true))
            {
                return reader.ReadToEnd();
            }
        }

        private static CefErrorCode ToErrorCode(WebException E)
        {
            switch (E.Status)
            {
                case WebExceptionStatus.RequestCanceled:
                    return CefErrorCode.Aborted;
                case WebExceptionStatus.NameResolutionFailure:
                    return CefErrorCode.NameNotResolved;
                case WebExceptionStatus.ConnectFailure:
                    return CefErrorCode.ConnectionFailed;
                case WebExceptionStatus.Timeout:
                    return CefErrorCode.TimedOut;
                default:
                    return E.InnerException is FileNotFoundException || E.InnerException is DirectoryNotFoundException
                        ? CefErrorCode.FileNotFound
                        : CefErrorCode.Failed;
            }
        }

        private void Raise<TArgs>(EventHandler<TArgs> Handler, TArgs Args) where TArgs : EventArgs
        {
            if (Handler != null)
            {
                Handler(this, Args);
            }
        }

        /// <summary>One load of an address; cancelling it aborts its request.</summary>
        private sealed class PageLoad
        {
            private readonly object m_Lock = new object();
            private WebRequest m_Request;

            public PageLoad(string Url)
            {
                Frame = new Frame(Url);
            }

            public Frame Frame { get; private set; }

            public bool IsCancelled { get; private set; }

            public bool SetRequest(WebRequest Request)
            {
                lock (m_Lock)
                {
                    m_Request = Request;
                    return !IsCancelled;
                }
            }

            public void Cancel()
            {
                WebRequest request;
                lock (m_Lock)
                {
                    IsCancelled = true;
                    request = m_Request;
                }
                if (request != null)
                {
                    request.Abort();
                }
            }
        }

        private sealed class Frame : IFrame
        {
            public Frame(string Url)
            {
                this.Url = Url;
            }

            public string Url { get; private set; }

            public volatile string Source;

            public Task<string> GetSourceAsync()
            {
                return Task.FromResult(Source ?? string.Empty);
            }
        }

        private sealed class Request : IRequest
        {
            public Request(string Url, string Method)
            {
                this.Url = Url;
                this.Method = Method;
            }

            public string Url { get; private set; }

            public string Method { get; private set; }
        }

        /// <summary>The browser behind the control, as its handlers and callers see it.</summary>
        private sealed class BrowserAdapter : IBrowser, IBrowserHost
        {
            private readonly ChromiumWebBrowser m_Owner;

            public BrowserAdapter(ChromiumWebBrowser Owner)
            {
                m_Owner = Owner;
            }

            public IBrowserHost GetHost()
            {
                return this;
            }

            public void StopLoad()
            {
                m_Owner.StopLoad();
            }

            public void Reload(bool IgnoreCache)
            {
                m_Owner.Load(m_Owner.Address);
            }

            public void CloseBrowser(bool ForceClose)
            {
                m_Owner.Close();
            }

            /// <summary>A key sent to the page: there is no page to take it.</summary>
            public void SendKeyEvent(KeyEvent KeyEvent)
            {
            }
        }
    }
}
