using CoreCli;
using CoreCs.BaseTypes;
using System;
using VelveTo.Common;

namespace VelveTo.Office.Goods.InventoryList
{
    /// <summary>
    /// Элементы справочника отделов.
    /// </summary>
    public interface IGkDepartmentList : IGkManager
    {
        IGkIdentifiable<CDepartment> GetListItemById(Id<CDepartment> Id);
        IGkIdentifiable<CDepartment> GetListItemByIndex(UInt32 Index);
        UInt32 GetListItemsCount();
        Result CreateNewListItem(out Id<CDepartment> NewItemId);
        Result RemoveListItem(Id<CDepartment> Id);
    }
}
