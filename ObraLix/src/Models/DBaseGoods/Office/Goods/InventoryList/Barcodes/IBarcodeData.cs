/*
 * Pairs one barcode string with the Id of its goods.
 */
using CoreCs.BaseTypes;

namespace ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes
{
    public interface IBarcodeData
    {
        string Barcode { get; }
        Id<CGoods> GoodsId { get; }
    }
}
