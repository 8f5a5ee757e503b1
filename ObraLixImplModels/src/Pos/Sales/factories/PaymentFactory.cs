/*
 * Builds the payment-side objects of a basket: payment sources, active pay modes and incomes, each
 * from the basket id, its own id, the basket manager and a log. Only the active pay mode gets
 * extra work before it is returned, with its manager checked for null and Update called once it is
 * built.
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
    public class PaymentFactory : IPaymentFactory
    {
        public IPaymentSource CreatePaymentSource(Id<CBasket> Id, Id<CPaymentSource> PaymentSourceId, IGkSalesBasketManager ItemSource, ILog Log)
        {
            return new PaymentSource(Id, ItemSource, PaymentSourceId, Log);
        }

        public IActivePayMode CreateActivePayMode(Id<CBasket> BasketId, Id<CPayModeToken> PayModeToken, IGkSalesBasketManager GkSalesBasketManager, ILog Log)
        {
            Argument.IsNotNull(@"GkSalesBasketManager", GkSalesBasketManager);

            // ----- Create active pay mode
            ActivePayMode ResultActivePayMode = new ActivePayMode(BasketId, GkSalesBasketManager, PayModeToken, Log);
            // Update runs before the object is handed out, so callers get the pay mode after its
            // first Update rather than straight from the constructor.
            ResultActivePayMode.Update();

            // ----- Done
            return ResultActivePayMode;
        }

        public IPaymentIncome CreateIncome(Id<CBasket> BasketId, Id<CPaymentIncome> PaymentIncomeId, IGkSalesBasketManager GkSalesBasketManager, ILog Log)
        {
            return new PaymentIncome(BasketId, PaymentIncomeId, GkSalesBasketManager, Log);
        }
    }
}
