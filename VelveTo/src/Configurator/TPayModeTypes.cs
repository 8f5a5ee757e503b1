/*
 * Payment mode kinds numbered 0 to 7 without gaps; zero, the default value, is PMTUnknown.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TPayModeTypes : int
	{
		PMTPetrolPlus = 7
		,PMTFuelBusinessSberbank = 6
		,PMTLitreFundTerminal_obsolete = 5
		,PMTBankCardProcessing = 4
		,PMTLocalCards = 3
		,PMTSolroZoCards = 2
		,PMTSimple = 1
		,PMTUnknown = 0
	}
}
