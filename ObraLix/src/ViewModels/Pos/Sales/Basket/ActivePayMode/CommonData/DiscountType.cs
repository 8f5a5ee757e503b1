/*
 * Bit flags for discount kinds; Mixed is Percent | Value, which equals 6.
 */
using System;

namespace ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData
{
	[Flags]
	public enum DiscountType
	{
		None = 0,
		FixedPrice=1,
		Percent=2,
		Value = 4,//==sum
		Mixed = Percent | Value 
	}
}
