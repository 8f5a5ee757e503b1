// Stand-in for CefSharp (the Chromium Embedded Framework wrapper), which NuGet does not serve here.
// Starts and stops the browser process: here it keeps one cookie store that every browser's loads share.
using System;
using System.Net;

namespace CefSharp
{
    public static class Cef
    {
        private static readonly CookieManager m_CookieManager = new CookieManager();

        /// <summary>Run once the browser process is up.</summary>
        public static Action OnContextInitialized { get; set; }

        private static bool m_IsInitialized;

        public static bool Initialize(CefSettings Settings, bool ShutdownOnProcessExit, bool PerformDependencyCheck)
        {
            if (m_IsInitialized)
            {
                throw new InvalidOperationException("Cef can only be initialized once.");
            }
            m_IsInitialized = true;
            Action onContextInitialized = OnContextInitialized;
            if (onContextInitialized != null)
            {
                onContextInitialized();
            }
            return true;
        }

        public static void Shutdown()
        {
            m_IsInitialized = false;
        }

        public static ICookieManager GetGlobalCookieManager()
        {
            return m_CookieManager;
        }

        /// <summary>The cookies that browser loads send and keep.</summary>
        public static CookieContainer Cookies
        {
            get { return m_CookieManager.Cookies; }
        }

        private sealed class CookieManager : ICookieManager
        {
            public readonly CookieContainer Cookies = new CookieContainer();

            public string StoragePath { get; private set; }

            public bool SetStoragePath(string Path, bool PersistSessionCookies)
            {
                StoragePath = Path;
                return true;
            }
        }
    }
}
