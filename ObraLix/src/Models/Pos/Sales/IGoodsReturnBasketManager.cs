/*
 * A basket manager that can also create goods-return baskets.
 */
using CoreCs.BaseTypes;
using CResult = CoreCli.Result;

namespace ObraLix.Models.Pos.Sales
{
    /* Менеджер корзин возврата товаров. */
    public interface IGoodsReturnBasketManager : IBasketManagerBase
    {
        /// <summary>
        /// The new basket id comes back through the out parameter.
        /// </summary>
        CResult CreateGoodsReturnBasket(out Id<CBasket> BasketId, string AddnInfo);
    }
}
