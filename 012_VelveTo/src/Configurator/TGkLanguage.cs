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
		,LTUnknown = 0
	}
}
