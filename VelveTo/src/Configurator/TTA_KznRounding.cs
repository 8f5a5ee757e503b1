/*
 * Values 0 to 3 match TTokheimRounding; 4 is ROUND_TA_KZN.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TTA_KznRounding : int
	{
		ROUND_TA_KZN = 4
		,ROUND_MATH = 3
		,ROUND_ABOVE = 2
		,ROUND_BELOW = 1
		,ROUND_DISABLE = 0
	}
}
