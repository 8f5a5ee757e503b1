/*
 * Rounding modes 0 to 3; zero, the default value, is ROUND_DISABLE.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TTokheimRounding : int
	{
		ROUND_MATH = 3
		,ROUND_ABOVE = 2
		,ROUND_BELOW = 1
		,ROUND_DISABLE = 0
	}
}
