/*
 * Manages goods-return baskets by plugging return-specific pieces into the shared service basket
 * logic. These pieces are a factory that asks the sales basket manager for a goods-return basket,
 * the result code reported when no new basket can be made, and a test that recognises such a
 * basket by its return data.
 */
using Catel;

using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales;
using System.Diagnostics.CodeAnalysis;

namespace ObraLixImpl.Models.Pos.Sales
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
        Justification = "Разрешаем, чтобы класс зависел от множества других классов")]
    internal class GoodsReturnBasketManager : ServiceBasketManagerBase, IGoodsReturnBasketManager
    {
        public GoodsReturnBasketManager(ISalesBasketManager SalesBasketManager, ILog Log)
            : base(SalesBasketManager, Log)
        {
        }

        public Result CreateGoodsReturnBasket(out Id<CBasket> BasketId, string AddnInfo)
        {
            // The lambda captures AddnInfo now, but the sales manager is only called when the base
            // logic invokes the factory.
            return CreateBasket(out BasketId, () => BasketFactory(AddnInfo));
        }

        private CreateBasketResult BasketFactory(string AddnInfo)
        {
            Id<CBasket> Id;
            Result Result = m_SalesBasketManager.CreateGoodsReturnBasket(out Id, AddnInfo);
            return new CreateBasketResult(Result, Id);
        }

        protected override Result CanNotCreateNewBasketResult()
        {
            return (Result)unchecked((ResCode)0xE4020070);
        }

        protected override bool BasketPredicate(IBasket Basket)
        {
            // A basket counts as a goods return only when ReturnData is set.
            return Basket.ReturnData != null;
        }
    }
}
