/*
 * Builds one barcode model per call by taking the entry at the given index from the lower-level
 * barcode list and wrapping it in a new BarcodeData, which reads its values at once.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes.factories
{
    using VelveTo.Office.Goods.InventoryList;
    using ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes.impl;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes.factories;
    using CoreCli.Log;

    public class BarcodeDataFactory : IBarcodeDataFactory
    {
        public IBarcodeData CreateItem(uint Index, IGkBarcodeList ItemDataSource, ILog Log)
        {
            return new BarcodeData(ItemDataSource.GetListItemByIndex(Index));
        }
    }
}
