/*
 * Rounding modes 0 to 6; values 0 to 5 match TSankiAztRounding name for name.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TIskraRounding : int
	{
		ROUND_S4DART_EUROPUMP = 6
		,ROUND_TOPAZ_UP = 5
		,ROUND_TOPAZ_DOWN = 4
		,ROUND_MATH = 3
		,ROUND_ABOVE = 2
		,ROUND_BELOW = 1
		,ROUND_DISABLE = 0
	}
}
