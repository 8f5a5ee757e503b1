/*
 * Rounding modes. ROUND_MATH is 2 here but 3 in the other rounding enums, so never convert between
 * them by number.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TAzt20Rounding : int
	{
		ROUND_ABOVE = 5
		,ROUND_BELOW = 4
		,ROUND_TOPAZ_UP = 3
		,ROUND_MATH = 2
		,ROUND_DISABLE = 1
		,ROUND_TOPAZ_DOWN = 0
	}
}
