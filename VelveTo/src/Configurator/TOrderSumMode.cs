/*
 * Order modes 1 to 4 with zero undefined. Count is simply the value 1000, not the member count.
 */
namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TOrderSumMode : int
	{
		OrderSumModeDiscountToTank = 4
		,OrderSumModeBySum = 3
		,OrderSumModeVolumeRoundUpByChange = 2
		,OrderSumModeVolumeRoundDown = 1
		,OrderSumModeUndefined = 0,
		// Names the ObraLix callers use.
		Count = 1000,
	}
}
