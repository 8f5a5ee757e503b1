/*
 * Level-meter protocols numbered 0 to 14 without gaps; zero, the default value, is LMPUndefined,
 * and LMPDemo sits at 12.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TLevelMeterProtocols : int
	{
		LMPFafnir = 14
		,LMPAlbatros = 13
		,LMPDemo = 12
		,LMPStringPlus = 11
		,LMPWayneFusion = 10
		,LMPTayfun = 9
		,LMPPetrovend = 8
		,LMPVeederRoot = 7
		,LMPString = 6
		,LMPPMP118 = 5
		,LMPPMP200 = 4
		,LMPLabko = 3
		,LMPIgla = 2
		,LMPDummy = 1
		,LMPUndefined = 0
	}
}
