using CoreCli;
using CoreCs.BaseTypes;
using System;
using VelveTo.Common;

namespace VelveTo.Office.Goods.InventoryList
{
    /// <summary>
    /// Элементы справочника стран.
    /// </summary>
    public interface IGkCountryList : IGkManager
    {
        IGkIdentifiable<COfficeCountry> GetListItemById(Id<COfficeCountry> Id);
        IGkIdentifiable<COfficeCountry> GetListItemByIndex(UInt32 Index);
        UInt32 GetListItemsCount();
        Result CreateNewListItem(out Id<COfficeCountry> NewItemId);
        Result RemoveListItem(Id<COfficeCountry> Id);
    }
}
