/*
 * Suppresses Chromium's right-click menu. Before a menu is shown, its model is emptied, so nothing
 * appears, and commands are reported as not handled. Dispose only raises a flag; after that the
 * model is left as Chromium built it.
 */
namespace GasKitUI.Services.Browser
{
    using System;

    using CefSharp;
    using CefSharp.WinForms;

    using CoreCli.Log;

    using Catel;

    internal class ChromiumMenuHandler : IContextMenuHandler, IDisposable
    {
        private bool m_Disposed;
        private readonly ChromiumWebBrowser m_Browser;
        private readonly WrapperContext m_WrapperContext;
        private readonly ILog m_Log;

        public ChromiumMenuHandler(WrapperContext WrapperContext, ChromiumWebBrowser Browser, ILog Log)
        {
            Argument.IsNotNull("WrapperContext", WrapperContext);
            Argument.IsNotNull("Browser", Browser);
            Argument.IsNotNull("Log", Log);

            m_WrapperContext = WrapperContext;
            m_Browser = Browser;
            m_Log = Log.DuplicateAdd("ChromiumMenuHandler");
        }

        public void OnBeforeContextMenu(IWebBrowser BrowserControl, IBrowser Browser, IFrame Frame, IContextMenuParams Parameters, IMenuModel Model)
        {
            // Disable context menu
            if (m_Disposed) return;
            // An empty model means CEF shows no menu at all.
            Model.Clear();
        }

        public bool OnContextMenuCommand(IWebBrowser BrowserControl, IBrowser Browser, IFrame Frame, IContextMenuParams Parameters, CefMenuCommand CommandId, CefEventFlags EventFlags)
        {
            // Returning false leaves any command to CEF's default processing.
            return false;
        }

        public void OnContextMenuDismissed(IWebBrowser BrowserControl, IBrowser Browser, IFrame Frame)
        {
        }

        public void Dispose()
        {
            m_Disposed = true;
        }
    }
}
