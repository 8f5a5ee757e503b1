// Stand-in for CefSharp (the Chromium Embedded Framework wrapper), which NuGet does not serve here.
// The browser, frame, request and handler interfaces the code implements or calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace CefSharp
{
    public interface IWebBrowser : IDisposable
    {
        string Address { get; }

        void Load(string Url);
    }

    public interface IBrowser
    {
        IBrowserHost GetHost();

        void StopLoad();

        void Reload(bool IgnoreCache);

        void CloseBrowser(bool ForceClose);
    }

    public interface IBrowserHost
    {
        void SendKeyEvent(KeyEvent KeyEvent);
    }

    public interface IFrame
    {
        string Url { get; }

        /// <summary>The text of the page the frame holds.</summary>
        Task<string> GetSourceAsync();
    }

    public interface IRequest
    {
        string Url { get; }

        string Method { get; }
    }

    /// <summary>Answers one request in place of the network.</summary>
    public interface IResourceHandler
    {
        int StatusCode { get; }

        string MimeType { get; }

        Stream Stream { get; }
    }

    public interface IResourceHandlerFactory
    {
        bool HasHandlers { get; }

        IResourceHandler GetResourceHandler(IWebBrowser BrowserControl, IBrowser Browser, IFrame Frame, IRequest Request);
    }

    public interface IDisplayHandler
    {
        void OnAddressChanged(IWebBrowser BrowserControl, AddressChangedEventArgs AddressChangedArgs);

        void OnTitleChanged(IWebBrowser BrowserControl, TitleChangedEventArgs TitleChangedArgs);

        void OnFaviconUrlChange(IWebBrowser BrowserControl, IBrowser Browser, IList<string> Urls);

        void OnFullscreenModeChange(IWebBrowser BrowserControl, IBrowser Browser, bool Fullscreen);

        bool OnTooltipChanged(IWebBrowser BrowserControl, string Text);

        void OnStatusMessage(IWebBrowser BrowserControl, StatusMessageEventArgs StatusMessageArgs);

        bool OnConsoleMessage(IWebBrowser BrowserControl, ConsoleMessageEventArgs ConsoleMessageArgs);
    }

    public interface IKeyboardHandler
    {
        bool OnPreKeyEvent(IWebBrowser BrowserControl, IBrowser Browser, KeyType Type, int WindowsKeyCode, int NativeKeyCode, CefEventFlags Modifiers, bool IsSystemKey, ref bool IsKeyboardShortcut);

        bool OnKeyEvent(IWebBrowser BrowserControl, IBrowser Browser, KeyType Type, int WindowsKeyCode, int NativeKeyCode, CefEventFlags Modifiers, bool IsSystemKey);
    }

    public interface IFocusHandler
    {
        void OnGotFocus();

        bool OnSetFocus(CefFocusSource Source);

        void OnTakeFocus(bool Next);
    }

    public interface IContextMenuParams
    {
    }

    public interface IMenuModel
    {
        bool Clear();
    }

    public interface IContextMenuHandler
    {
        void OnBeforeContextMenu(IWebBrowser BrowserControl, IBrowser Browser, IFrame Frame, IContextMenuParams Parameters, IMenuModel Model);

        bool OnContextMenuCommand(IWebBrowser BrowserControl, IBrowser Browser, IFrame Frame, IContextMenuParams Parameters, CefMenuCommand CommandId, CefEventFlags EventFlags);

        void OnContextMenuDismissed(IWebBrowser BrowserControl, IBrowser Browser, IFrame Frame);
    }

    public interface ICookieManager
    {
        bool SetStoragePath(string Path, bool PersistSessionCookies);
    }
}
