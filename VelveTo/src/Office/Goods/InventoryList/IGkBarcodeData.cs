/*
 * One barcode: its string id and the goods article it maps to.
 */
using CoreCs.BaseTypes;
using LibCoreCli;
using CoreCli;

namespace VelveTo.Office.Goods.InventoryList
{
    public interface IGkBarcodeData
    {
        Result GetGoodsArticle(IUpdatableValue<Id<CGoods>> Value);
        string GetId();
    }
}
