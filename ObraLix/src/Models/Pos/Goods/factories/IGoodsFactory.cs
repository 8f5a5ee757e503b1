/*
 * Declares creation of an IGoods either by its typed id or by a uint index, each time from the
 * IGkSalesGoodsManager passed in.
 */
using CoreCli.Log;
using VelveTo.SalesManager.GoodsManager;

namespace ObraLix.Models.Pos.Goods.factories
{
    public interface IGoodsFactory
    {
        IGoods CreateGoods(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CGoods> GoodsId, IGkSalesGoodsManager GkSalesGoodsManager);
        IGoods CreateGoodsByIndex(uint GoodsIndex, IGkSalesGoodsManager GkSalesGoodsManager);
    }
}
