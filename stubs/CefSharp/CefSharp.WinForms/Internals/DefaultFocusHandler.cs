// Stand-in for CefSharp.WinForms (the Chromium Embedded Framework wrapper), which NuGet does not serve here.
// The browser's focus handler: focus may enter the browser, and when the page hands focus on,
// it goes to the next (or previous) control of the browser's parent.
using System;

namespace CefSharp.WinForms.Internals
{
    public class DefaultFocusHandler : IFocusHandler
    {
        private readonly ChromiumWebBrowser m_Browser;

        public DefaultFocusHandler(ChromiumWebBrowser Browser)
        {
            m_Browser = Browser;
        }

        public virtual void OnGotFocus()
        {
        }

        public virtual bool OnSetFocus(CefFocusSource Source)
        {
            return false;
        }

        public virtual void OnTakeFocus(bool Next)
        {
            if (m_Browser.IsDisposed || !m_Browser.IsHandleCreated)
            {
                return;
            }
            m_Browser.BeginInvoke(new Action(() =>
            {
                if (m_Browser.Parent != null)
                {
                    m_Browser.Parent.SelectNextControl(m_Browser, Next, true, true, true);
                }
            }));
        }
    }
}
