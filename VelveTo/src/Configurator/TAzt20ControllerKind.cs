/*
 * Controller models numbered 0 to 7. Zero is a real model, so the default value is
 * Azt20Controller_TOPAZ, not an undefined state.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TAzt20ControllerKind : int
	{
		Azt20Controller_ECO_AMSY = 7
		,Azt20Controller_UTRK_11_3М = 6
		,Azt20Controller_TOPAZ_METAN = 5
		,Azt20Controller_GRANIT = 4
		,Azt20Controller_KARAT = 3
		,Azt20Controller_ETST = 2
		,Azt20Controller_AGAT = 1
		,Azt20Controller_TOPAZ = 0
	}
}
