/*
 * Tests by reference whether an IGoods is the NullGoods singleton; a null argument yields false.
 */
using Catel.Data;
using CoreCs.BaseTypes;

namespace ObraLix.Models.Pos.Goods
{
	public static class GoodsExt
	{
		public static bool IsNullObject(this IGoods Good)
		{
			return object.ReferenceEquals(Good, NullGoods.Instance);
		}
	}
}
