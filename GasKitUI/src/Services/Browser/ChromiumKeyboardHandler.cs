/*
 * Routes Chromium key events into the application's WPF keyboard navigation. Before Chromium
 * handles a key, OnPreKeyEvent lets character events through. For other events it blocks while the
 * shared dispatcher runs HandleKeyboardEvent, which converts the Windows virtual key into WPF Key
 * values and asks the navigation service whether it consumes the key-down or key-up. A Handled
 * answer is returned to CEF as true, so the page never receives that key. Each callback is counted
 * through ChromiumOperationsCounter against the shared WrapperContext, and once Dispose sets the
 * flag, keys are no longer forwarded.
 */
namespace GasKitUI.Services.Browser
{
    using System;

    using CefSharp;
    using CefSharp.WinForms;

    using CoreCli.Log;

    using LibCsServices.KeyboardNavigation;

    using Catel;


    internal class ChromiumKeyboardHandler : IKeyboardHandler, IDisposable
    {
        /// <summary>
        /// Set by Dispose; each callback checks it before doing any work.
        /// </summary>
        private bool m_Disposed;

        private readonly IKeyboardNavigation m_KeyboardNavigation;
        private readonly WrapperContext m_WrapperContext;
        private readonly ChromiumWebBrowser m_Browser;
        private readonly ILog m_Log; 

        public ChromiumKeyboardHandler(WrapperContext WrapperContext, ChromiumWebBrowser Browser, IKeyboardNavigation KeyboardNavigation, ILog Log)
        {
            Argument.IsNotNull("View", WrapperContext);
            Argument.IsNotNull("Browser", Browser);
            Argument.IsNotNull("KeyboardNavigation", KeyboardNavigation);
            Argument.IsNotNull("Log", Log);

            m_WrapperContext = WrapperContext;
            m_Browser = Browser;
            m_Log = Log.DuplicateAdd("ChromiumKeyboardHandler");

            m_KeyboardNavigation = KeyboardNavigation;
        }

        public bool OnPreKeyEvent(IWebBrowser BrowserControl, IBrowser Browser, KeyType Type, int WindowsKeyCode, int NativeKeyCode, CefEventFlags Modifiers, bool IsSystemKey, ref bool IsKeyboardShortcut)
        {
            // After disposal the handler returns true, so CEF treats the key as handled and does
            // not act on it.
            if (m_Disposed) return true;

            using (new ChromiumOperationsCounter(m_WrapperContext, m_Log.DuplicateAdd("OperationsCounter")))
            {
                // Character events go straight to the page; navigation sees only key-down, raw
                // key-down and key-up.
                if (Type == KeyType.Char) return false;

                // Invoke blocks this CEF thread until the dispatcher has run the lambda, because
                // the WPF keyboard state read in HandleKeyboardEvent (Keyboard.FocusedElement,
                // Keyboard.Modifiers) lives on the dispatcher thread.
                var handleTunnel = m_WrapperContext.Dispatcher.Invoke(new Func<HandleResult>(()=>HandleKeyboardEvent(Type, WindowsKeyCode, IsSystemKey, Modifiers)));
                // Dispose may have run while the call above was blocked, so the flag is checked
                // again and a disposed handler swallows the key.
                if (m_Disposed) return true;
                return handleTunnel.Res == HandleResults.Handled;
            }
        }

        public bool OnKeyEvent(IWebBrowser BrowserControl, IBrowser Browser, KeyType Type, int WindowsKeyCode, int NativeKeyCode, CefEventFlags Modifiers, bool IsSystemKey)
        {
            if (m_Disposed) return false;

            using (new ChromiumOperationsCounter(m_WrapperContext, m_Log.DuplicateAdd("OperationsCounter")))
            {
                return false;
            }
        }

        public void Dispose()
        {
            m_Disposed = true;
        }

        #region Private

        private HandleResult HandleKeyboardEvent(KeyType Type, Int32 WindowsKeyCode, Boolean IsSystemKey, CefEventFlags Modifiers)
        {
            var focusedElement = System.Windows.Input.Keyboard.FocusedElement;
            var frameworkElement = focusedElement as System.Windows.FrameworkElement;
            // Following the WPF convention, a system key such as Alt+F (virtual key 0x46) gives
            // key = Key.System and systemKey = Key.F; a normal key gives key = the mapped key and
            // systemKey = Key.None.
            System.Windows.Input.Key systemKey = IsSystemKey ? System.Windows.Input.KeyInterop.KeyFromVirtualKey(WindowsKeyCode) : System.Windows.Input.Key.None;
            System.Windows.Input.Key key = IsSystemKey ? System.Windows.Input.Key.System : System.Windows.Input.KeyInterop.KeyFromVirtualKey(WindowsKeyCode);

            m_Log.TraceNullSafe("HandleKeyboardEvent() - keyCode = {0}, isSystemKey= {1}", WindowsKeyCode, IsSystemKey);
            m_Log.TraceNullSafe("HandleKeyboardEvent() - key = {0}, systemKey= {1}", key, systemKey);
            // Both being None means the virtual key had no WPF mapping; this is only logged and
            // the event is still forwarded.
            if (key == System.Windows.Input.Key.None && systemKey == System.Windows.Input.Key.None)
            {
                m_Log.WarningWithTid("HandleKeyboardEvent() - key is none. WindowsKeyCode: 0x{0:X2}", WindowsKeyCode);
            }

            // Modifiers are taken from WPF's current Keyboard.Modifiers rather than from the CEF
            // Modifiers argument.
            var keyboardEventArgs = new KeyboardEventArgs(key, systemKey, System.Windows.Input.Keyboard.Modifiers, false, false);
            HandleResult handleResult;

            // Char events were filtered out in OnPreKeyEvent, so the else branch receives key-up
            // events.
            if (Type == KeyType.KeyDown || Type == KeyType.RawKeyDown)
            {
                handleResult = m_KeyboardNavigation.HandleKeyDownEvent(frameworkElement, keyboardEventArgs);
            }
            else
            {                
                handleResult = m_KeyboardNavigation.HandleKeyUpEvent(frameworkElement, keyboardEventArgs);
            }
            return handleResult;
        }
        
        #endregion
    }
}
