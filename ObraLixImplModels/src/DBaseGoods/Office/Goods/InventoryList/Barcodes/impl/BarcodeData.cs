/*
 * Snapshot of one barcode entry: the constructor reads the barcode string and the linked goods id
 * once, and the properties are not refreshed afterwards.
 */
namespace ObraLixImpl.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes.impl
{
    using VelveTo.Office.Goods.InventoryList;
    using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Barcodes;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    public class BarcodeData : IBarcodeData
    {
        private readonly IGkBarcodeData m_GkBarcodeData;

        public BarcodeData(IGkBarcodeData GkBarcodeData)
        {
            m_GkBarcodeData = GkBarcodeData;
            Barcode = m_GkBarcodeData.GetId();
            // The goods id comes back through a holder: the entry fills this UpdatableValue, and
            // its Value is read next.
            var article = new UpdatableValue <Id<CoreCs.BaseTypes.CGoods>>();
            m_GkBarcodeData.GetGoodsArticle(article);
            GoodsId = article.Value;
        }

        public string Barcode { get; private set; }
        public Id<CoreCs.BaseTypes.CGoods> GoodsId { get; private set; }
    }
}
