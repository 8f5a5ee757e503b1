// Stand-in for Infralution.Localization.Wpf (a commercial library, not served by NuGet).
// Holds the UI culture of the application: setting it sets the UI culture of the calling thread and of threads started later.
using System;
using System.Globalization;
using System.Threading;

namespace Infralution.Localization.Wpf
{
    public static class CultureManager
    {
        private static CultureInfo m_UICulture;

        public static CultureInfo UICulture
        {
            get { return m_UICulture ?? Thread.CurrentThread.CurrentUICulture; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                if (Equals(value, m_UICulture))
                {
                    return;
                }
                m_UICulture = value;
                Thread.CurrentThread.CurrentUICulture = value;
                CultureInfo.DefaultThreadCurrentUICulture = value;
            }
        }
    }
}
