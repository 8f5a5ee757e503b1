/*
 * Builds one IBarcodeData from the entry at Index in an IGkBarcodeList source, and receives a log
 * as well.
 */
using CoreCli.Log;
using VelveTo.Office.Goods.InventoryList;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes.factories
{
    public interface IBarcodeDataFactory
    {
        IBarcodeData CreateItem(uint Index, IGkBarcodeList ItemDataSource, ILog Log);
    }
}
