using System;
using System.Globalization;
using System.Windows.Input;

namespace LibCsServices.SystemLayout
{
    /// <summary>
    /// Creates the service of the system keyboard layout of the calling (UI) thread.
    /// </summary>
    public class SystemKeyboardLayoutFactory
    {
        public ISystemKeyboardLayoutService Create()
        {
            return new SystemKeyboardLayoutService(InputLanguageManager.Current);
        }

        private class SystemKeyboardLayoutService : ISystemKeyboardLayoutService
        {
            private readonly InputLanguageManager m_Manager;

            public SystemKeyboardLayoutService(InputLanguageManager Manager)
            {
                m_Manager = Manager;
                m_Manager.InputLanguageChanged += (Sender, Args) =>
                {
                    EventHandler handler = CurrentLanguageChanged;
                    if (handler != null) handler(this, EventArgs.Empty);
                };
            }

            public event EventHandler CurrentLanguageChanged;

            public SystemLanguage CurrentLanguage
            {
                get
                {
                    CultureInfo culture = m_Manager.CurrentInputLanguage;
                    if (culture == null)
                        return SystemLanguage.Undefined;
                    switch (culture.TwoLetterISOLanguageName)
                    {
                        case "ru":
                            return SystemLanguage.Rus;
                        case "en":
                            return SystemLanguage.En;
                        default:
                            return SystemLanguage.Undefined;
                    }
                }
            }

            public void SetLanguage(SystemLanguage Language)
            {
                if (Language == CurrentLanguage)
                    return;
                string name = Language == SystemLanguage.Rus ? "ru" : Language == SystemLanguage.En ? "en" : null;
                if (name == null)
                    return;
                foreach (CultureInfo culture in m_Manager.AvailableInputLanguages)
                {
                    if (culture.TwoLetterISOLanguageName == name)
                    {
                        m_Manager.CurrentInputLanguage = culture;
                        return;
                    }
                }
            }
        }
    }
}
