/*
 * Holds the system language, which can be read and set, together with calls to set and reset a
 * default language.
 */
using VelveTo.Configurator;

namespace ObraLix.Services.Localization
{
    public interface ILanguageService
    {
        TGkLanguage SystemLanguage { get; set; }
        void SetDefaultLanguage( TGkLanguage DefaultLanguage );
        void ResetToDefaultLanguage();
    }
}
