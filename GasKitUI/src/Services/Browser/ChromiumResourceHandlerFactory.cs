/*
 * Decorates the resource handler factory the browser had before. A GET of about:blank is answered
 * with a small built-in "Report loading..." page, and every other request is delegated to the
 * captured original factory. Dispose puts that original back on the browser and turns interception
 * off.
 */
namespace GasKitUI.Services.Browser
{
    using System;

    using CefSharp;
    using CefSharp.WinForms;

    using CoreCli.Log;

    using Catel;

    internal class ChromiumResourceHandlerFactory : IResourceHandlerFactory, IDisposable
    {
        public const string ClearUrl = "about:blank";
        private const string LoadingHtml = "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title></title></head><body><p>Report loading...</p></body></html>";
        private bool m_Disposed;
        private readonly IResourceHandlerFactory m_OriginalFactory;
        private readonly WrapperContext m_WrapperContext;
        private readonly ChromiumWebBrowser m_Browser;
        private readonly ILog m_Log; 

        public ChromiumResourceHandlerFactory(WrapperContext WrapperContext, ChromiumWebBrowser Browser, ILog Log)
        {
            Argument.IsNotNull("View", WrapperContext);
            Argument.IsNotNull("Browser", Browser);
            Argument.IsNotNull("Log", Log);

            m_WrapperContext = WrapperContext;
            m_Browser = Browser;
            m_Log = Log.DuplicateAdd("ChromiumResourceHandlerFactory");
            // This is read before the wrapper assigns the new instance to the browser, so it holds
            // the previous factory that requests are delegated to and that Dispose restores.
            m_OriginalFactory = Browser.ResourceHandlerFactory;
        }

        public bool HasHandlers
        {
            // Reports no handlers once disposed.
            get { return !m_Disposed; }
        }

        public IResourceHandler GetResourceHandler(IWebBrowser BrowserControl, IBrowser Browser, IFrame Frame, IRequest Request)
        {
            // A null handler leaves the request to CEF's normal loading.
            if (m_Disposed) return null;

            using (new ChromiumOperationsCounter(m_WrapperContext, m_Log.DuplicateAdd("OperationsCounter")))
            {
                // The match is exact and case-sensitive: only the literal about:blank with method
                // GET gets the template, while a POST or a differently cased URL falls through to
                // the original factory.
                if (Request.Url == ClearUrl && Request.Method == "GET")
                {
                    if (m_Log.IsTrace()) m_Log.TraceNullSafe("Returning loading template");
                    return ResourceHandler.FromString(LoadingHtml);
                }
                return m_OriginalFactory.GetResourceHandler(BrowserControl, Browser, Frame, Request);
            }
        }

        public void Dispose()
        {
            m_Browser.ResourceHandlerFactory = m_OriginalFactory;
            m_Disposed = true;
        }
    }
}
