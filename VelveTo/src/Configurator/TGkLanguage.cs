/*
 * Languages as int: 0 to 7 with zero unknown, then a separate band at 1000 to 1006. The numbers
 * differ from TGkTerminalUILanguages.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TGkLanguage : int
	{
		LTGeorgia = 7
		,LTUzbek = 6
		,LTKirgiz = 5
		,LTKazakh = 4
		,LTBelorussian = 3
		,LTRussian = 2
		,LTEnglish = 1
		,LTUnknown = 0,
		// Names the ObraLix callers use.
		GkLanguageDortebex = 1000,
		GkLanguageDortebexDisplay = 1001,
		GkLanguageEnd10 = 1002,
		GkLanguageEnd10_1 = 1003,
		GkLanguageEnd10_2 = 1004,
		GkLanguageEnd11 = 1005,
		GkLanguageEnd9 = 1006,
	}
}
