/*
 * Discount kinds; zero, also the default value, is DTUnknown.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TDiscountTypes : int
	{
		DTFixed = 1
		,DTUnknown = 0
	}
}
