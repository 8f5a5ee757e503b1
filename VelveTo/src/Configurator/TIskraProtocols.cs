/*
 * Protocol versions 0 to 4 with zero undefined, plus Acquiring at 1000.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TIskraProtocols : int
	{
		DOZA_U21 = 4
		,SAPSAN_2_2 = 3
		,V1_8 = 2
		,V1_72 = 1
		,UNDEFINED = 0,
		// Names the GasKitUI callers use.
		Acquiring = 1000,
	}
}
