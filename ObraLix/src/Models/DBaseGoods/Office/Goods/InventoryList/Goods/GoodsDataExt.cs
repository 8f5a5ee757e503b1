/*
 * Tests by reference identity whether a goods item is the NullGoodData singleton; null or a
 * separately created NullGoodData gives false.
 */
using System.Diagnostics.CodeAnalysis;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods
{
    public static class GoodsDataExt
    {
        public static bool IsNullObject(this IGoodData Good)
        {
            return ReferenceEquals(Good, NullGoodData.Instance);
        }
    }
}
