/*
 * Factory contract for the payment models of a basket: payment sources, the active pay mode and
 * payment incomes. Each builder takes the basket id, the id of the item it wraps, the sales basket
 * manager and a log.
 */
using Catel.Data;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using LibCommonCs.Observable;

namespace ObraLix.Models.Pos.Sales.factories {
  public interface IPaymentFactory {
    /// <summary>
    /// Here the basket id parameter is named Id and the sales basket manager is named ItemSource.
    /// </summary>
    IPaymentSource CreatePaymentSource(Id<CBasket> Id, Id<CPaymentSource> PaymentSourceId, IGkSalesBasketManager ItemSource, ILog Log);
    IActivePayMode CreateActivePayMode(Id<CBasket> BasketId, Id<CPayModeToken> PayModeToken, IGkSalesBasketManager GkSalesBasketManager, ILog Log);
    IPaymentIncome CreateIncome(Id<CBasket> BasketId, Id<CPaymentIncome> PaymentIncomeId, IGkSalesBasketManager GkSalesBasketManager, ILog Log);
  }
}
