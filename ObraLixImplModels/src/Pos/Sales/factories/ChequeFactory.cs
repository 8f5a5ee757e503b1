/*
 * Creates cheque objects for a basket by passing the basket id, cheque id and basket manager
 * straight to the static creators on Cheque, one for ordinary cheques and one for printed
 * goods-return cheques. It holds no state, so one instance can serve any number of calls.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.factories;
using ObraLixImpl.Models.Pos.Sales.impl;

namespace ObraLixImpl.Models.Pos.Sales.factories
{
    [ExcludeFromCodeCoverage]
    public class ChequeFactory : IChequeFactory
    {
        // ==================================================================
        //  Public methods
        // ==================================================================
        public ICheque Create(Id<CBasket> BasketId, Id<CCheque> ChequeId, IGkSalesBasketManager GkSalesBasketManager)
        {
            return Cheque.Create(BasketId, ChequeId, GkSalesBasketManager);
        }

        public ICheque CreateGoodsReturnPrintedCheque(Id<CBasket> BasketId, Id<CCheque> ChequeId, IGkSalesBasketManager GkSalesBasketManager)
        {
            return Cheque.CreateGoodsReturnPrintedCheque(BasketId, ChequeId, GkSalesBasketManager);
        }
    }
}
