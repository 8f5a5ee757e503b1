using CoreCli;
using CoreCs.BaseTypes;
using System;
using VelveTo.Common;

namespace VelveTo.Office.Goods.InventoryList
{
    /// <summary>
    /// Элементы справочника товаров.
    /// </summary>
    public interface IGkGoodList : IGkManager
    {
        IGkIdentifiable<CGoods> GetListItemById(Id<CGoods> Id);
        IGkIdentifiable<CGoods> GetListItemByIndex(UInt32 Index);
        UInt32 GetListItemsCount();
        Result CreateNewListItem(out Id<CGoods> NewItemId);
        Result RemoveListItem(Id<CGoods> Id);
    }
}
