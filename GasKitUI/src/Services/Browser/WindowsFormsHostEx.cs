namespace GasKitUI.Services.Browser
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Forms.Integration;
    class WindowsFormsHostEx : WindowsFormsHost
    {
        private bool m_ParentUnloaded;

        public Panel ParentToListen { get; set; }

        public WindowsFormsHostEx()
        {
            Loaded += WindowsFormsHostExLoaded;
        }

        private void WindowsFormsHostExLoaded(object sender, RoutedEventArgs e)
        {
            if (ParentToListen != null)
            {
                ParentToListen.Unloaded -= TopWindowParentUnloaded;
                ParentToListen.Unloaded += TopWindowParentUnloaded;
            }
		}

        private void TopWindowParentUnloaded(object sender, EventArgs e)
        {
            ParentToListen.Unloaded -= TopWindowParentUnloaded;
            CoreCs.Diagnostics.TraceEx.Assert(!m_ParentUnloaded, "Parent unloaded more than once, we may have some problems");
            m_ParentUnloaded = true;

            // so chromium will now how to kill his process
			var property = typeof (WindowsFormsHost).GetProperty("HostContainerInternal",
					System.Reflection.BindingFlags.NonPublic |
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetProperty);
            IDisposable hostContainerInternal = property.GetValue(this, null) as IDisposable;

            // other case windows forms doesn't get Exit event and doesn't call chromium to close and it may cause message loops in the cheromum
            if (hostContainerInternal != null) hostContainerInternal.Dispose();
        }
    }
}
