/*
 * Activation choice stored as int; zero, also the default value, is AKUndefined.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TActivationKinds : int
	{
		AKServiceNoChoose = 3
		,AKChooseByCard = 2
		,AKChooseManual = 1
		,AKUndefined = 0
	}
}
