using System;

namespace LibCsServices.SystemLayout
{
    /// <summary>
    /// Languages of the system keyboard layout that the on-screen keyboards follow.
    /// </summary>
    public enum SystemLanguage
    {
        Undefined,
        Rus,
        En
    }

    /// <summary>
    /// Reads and switches the input language of the system keyboard layout.
    /// </summary>
    public interface ISystemKeyboardLayoutService
    {
        SystemLanguage CurrentLanguage { get; }

        void SetLanguage(SystemLanguage Language);

        event EventHandler CurrentLanguageChanged;
    }
}
