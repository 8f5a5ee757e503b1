using CoreCli;
using CoreCs.BaseTypes;
using System;
using VelveTo.Common;

namespace VelveTo.Office.Goods.InventoryList
{
    /// <summary>
    /// Элементы справочника единиц измерения.
    /// </summary>
    public interface IGkMeasureUnitList : IGkManager
    {
        IGkIdentifiable<COfficeMeasureUnit> GetListItemById(Id<COfficeMeasureUnit> Id);
        IGkIdentifiable<COfficeMeasureUnit> GetListItemByIndex(UInt32 Index);
        UInt32 GetListItemsCount();
        Result CreateNewListItem(out Id<COfficeMeasureUnit> NewItemId);
        Result RemoveListItem(Id<COfficeMeasureUnit> Id);
    }
}
