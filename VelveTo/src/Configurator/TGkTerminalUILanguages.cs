/*
 * Numbered apart from TGkLanguage: Russian is 1 here but 2 there, so never cast one enum to the
 * other.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TGkTerminalUILanguages : int
	{
		Lang_English = 12
		,Lang_Uzbek = 11
		,Lang_Turkmen = 10
		,Lang_Tajik = 9
		,Lang_Moldavian = 8
		,Lang_Kirghiz = 7
		,Lang_Armenian = 6
		,Lang_Azerbaijani = 5
		,Lang_Ukrainian = 4
		,Lang_Byelorussian = 3
		,Lang_Kazakh = 2
		,Lang_Russian = 1
		,Lang_Non = 0
	}
}
