/*
 * Factory contract that builds an IPurchase for one purchase in a basket, named by both ids, from
 * the sales basket manager.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.AccessManager;
using LibCommonCs.Observable;

namespace ObraLix.Models.Pos.Sales.factories {
  public interface IPurchaseFactory {
    IPurchase Create(Id<CBasket> BasketId, Id<CPurchase> PurchaseId, IGkSalesBasketManager GkSalesBasketManager, ILog Log);
  }
}
