// Stand-in for CefSharp (the Chromium Embedded Framework wrapper), which NuGet does not serve here.
// Settings of the browser process and of each browser. Without a renderer they are only kept.
using System.Collections.Generic;

namespace CefSharp
{
    public class CefSettings
    {
        public CefSettings()
        {
            CefCommandLineArgs = new Dictionary<string, string>();
        }

        public LogSeverity LogSeverity { get; set; }

        public string CachePath { get; set; }

        public bool WindowlessRenderingEnabled { get; set; }

        public IDictionary<string, string> CefCommandLineArgs { get; private set; }

        /// <summary>Tunes off-screen rendering; there is no renderer to tune here.</summary>
        public void SetOffScreenRenderingBestPerformanceArgs()
        {
        }
    }

    public static class CefSharpSettings
    {
        public static bool WcfEnabled { get; set; }
    }

    public class BrowserSettings
    {
        public CefState FileAccessFromFileUrls { get; set; }

        public CefState UniversalAccessFromFileUrls { get; set; }

        public CefState ImageShrinkStandaloneToFit { get; set; }

        public CefState ImageLoading { get; set; }

        public CefState Java { get; set; }

        public CefState Javascript { get; set; }

        public CefState JavascriptAccessClipboard { get; set; }

        public CefState JavascriptCloseWindows { get; set; }

        public CefState JavascriptOpenWindows { get; set; }

        public CefState JavascriptDomPaste { get; set; }

        public CefState WebSecurity { get; set; }

        public CefState Plugins { get; set; }

        public CefState TabToLinks { get; set; }

        public CefState CaretBrowsing { get; set; }

        public bool OffScreenTransparentBackground { get; set; }

        public CefState WebGl { get; set; }
    }
}
