/*
 * Rounding modes 0 to 5, numbered the same as in TIskraRounding.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TSankiAztRounding : int
	{
		ROUND_TOPAZ_UP = 5
		,ROUND_TOPAZ_DOWN = 4
		,ROUND_MATH = 3
		,ROUND_ABOVE = 2
		,ROUND_BELOW = 1
		,ROUND_DISABLE = 0
	}
}
