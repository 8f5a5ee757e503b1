/*
 * Looks up a purchase in its basket and wraps it in a fuel or goods purchase model, depending on
 * what the purchase reports.
 */
using System.Diagnostics.CodeAnalysis;
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.factories;
using ObraLixImpl.Models.Pos.Sales.impl;

namespace ObraLixImpl.Models.Pos.Sales.factories
{
    [ExcludeFromCodeCoverage]
    public class PurchaseFactory : IPurchaseFactory
    {
        public IPurchase Create(Id<CBasket> BasketId, Id<CPurchase> PurchaseId, IGkSalesBasketManager GkSalesBasketManager, ILog Log)
        {
            Argument.IsNotNull(@"GkSalesBasketManager", GkSalesBasketManager);

            // ----- Get Purchase
            IGkBasket Basket = GkSalesBasketManager.GetBasketById(BasketId);
            // A missing basket or purchase yields null instead of an exception, so callers must
            // check the result.
            if (Basket == null)
                return null;
            IGkPurchase Purchase = Basket.GetPurchase(PurchaseId);
            if (Purchase == null)
                return null;

            // ----- Create purchase
            bool IsFuel = Purchase.IsFuel();
            // Fuel purchases are rebuilt from the ids, while goods purchases take the purchase
            // object already fetched.
            if (IsFuel)
                return FuelPurchase.Create(BasketId, PurchaseId, GkSalesBasketManager, Log);
            return GoodsPurchase.Create(Purchase, GkSalesBasketManager, Log);
        }
    }
}
