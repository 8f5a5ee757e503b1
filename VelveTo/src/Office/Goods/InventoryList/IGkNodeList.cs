using CoreCli;
using CoreCs.BaseTypes;
using System;
using VelveTo.Common;

namespace VelveTo.Office.Goods.InventoryList
{
    /// <summary>
    /// Элементы справочника узлов.
    /// </summary>
    public interface IGkNodeList : IGkManager
    {
        IGkIdentifiable<COfficeGoodsNode> GetListItemById(Id<COfficeGoodsNode> Id);
        IGkIdentifiable<COfficeGoodsNode> GetListItemByIndex(UInt32 Index);
        UInt32 GetListItemsCount();
        Result CreateNewListItem(out Id<COfficeGoodsNode> NewItemId);
        Result RemoveListItem(Id<COfficeGoodsNode> Id);
    }
}
