/*
 * Holds the application's current language and switches the WPF UI culture when it changes.
 * Setting SystemLanguage maps the enum to a specific culture and applies it through CultureManager
 * on the dispatcher. SetDefaultLanguage only stores a fallback; ResetToDefaultLanguage later
 * applies it through the same setter.
 */
namespace GasKitUI.Services
{
	using System.Globalization;
	using CoreCs.Services;
	using VelveTo.Configurator;
	using ObraLix.Services.Localization;
	using Infralution.Localization.Wpf;

	public class LanguageService : ILanguageService
	{
		public LanguageService(IDispatcherService DispatcherService)
		{
			m_DispatcherService = DispatcherService;
		}

		public TGkLanguage SystemLanguage
		{
			get { return m_SystemLanguage; }
			set
			{
				// Assigning the current language is a no-op, so no culture is reapplied; the field
				// changes only after the culture has been applied.
				if (m_SystemLanguage == value) return;
					ApplyCultureInfo(GetCultureInfo(value));
				m_SystemLanguage = value;
			}
		}

		public void SetDefaultLanguage(TGkLanguage DefaultLanguage)
		{
			m_DefaultLanguage = DefaultLanguage;
		}

		public void ResetToDefaultLanguage()
		{
			SystemLanguage = m_DefaultLanguage;
		}

		private CultureInfo GetCultureInfo(TGkLanguage Language)
		{
			string cultureName;
			switch (Language)
			{
				case TGkLanguage.LTRussian:
					{
						cultureName = "ru-RU";
						break;
					}
				case TGkLanguage.LTBelorussian:
					{
						cultureName = "be-BY";
						break;
					}
				case TGkLanguage.LTKazakh:
					{
						cultureName = "kk-KZ";
						break;
					}
				case TGkLanguage.LTKirgiz:
					{
						cultureName = "ky-KG";
						break;
					}
				case TGkLanguage.LTUzbek:
					{
						cultureName = "uz-Latn-UZ";
						break;
					}
				case TGkLanguage.LTGeorgia:
					{
						cultureName = "ka-GE";
						break;
					}
				// English and any language not listed above both map to en-US.
				case TGkLanguage.LTEnglish:
				default:
					{
						cultureName = "en-US";
						break;
					}
			}

			return CultureInfo.CreateSpecificCulture(cultureName);
		}

		private void ApplyCultureInfo(CultureInfo NewCultureInfo)
		{
			// The culture switch runs through the dispatcher service, so CultureManager.UICulture
			// is set on the dispatcher's thread.
			m_DispatcherService.Invoke(
				() =>
				{
					CultureManager.UICulture = NewCultureInfo;
				});
		}

		private TGkLanguage m_SystemLanguage;
		private TGkLanguage m_DefaultLanguage;
		private readonly IDispatcherService m_DispatcherService;
	}
}
