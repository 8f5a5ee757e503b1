/*
 * A barcode list that can be read by index up to its count, or looked up by string id.
 */
using CoreCli;
using System;

namespace VelveTo.Office.Goods.InventoryList
{
    public interface IGkBarcodeList : IGkManager
    {
        IGkBarcodeData GetListItemByIndex(UInt32 Index);
        IGkBarcodeData GetListItemById(String Id);
        UInt32 GetListItemsCount();
    }
}
