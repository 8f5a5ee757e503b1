using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Models.Common.factories;
using VelveTo.Office.Goods.InventoryList;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods.factories
{
    public interface IGoodDataFactory : IItemFactory<IGoodData, CGoods, IGkGoodList>
    {
    }
}
