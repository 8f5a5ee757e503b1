using CoreCs.BaseTypes;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Common;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Goods
{
    public interface IGoodsList : IInventoryList<IGoodData, CGoods>
    {
    }
}
