/*
 * Factory contract for basket restriction models: the restriction set of a basket, and, from an
 * IGkRestrictions source, a fuel limit per fuel kind and a purchase bonus per purchase.
 */
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using CoreCli.Log;
using CoreCs.Values.common;
using LibCommonCs.Observable;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Sales.factories {
  public interface IBasketRestrictionsFactory {
    /// <summary>
    /// CreateRestrictions receives an IBasketRestrictionsFactory as an argument, besides the basket
    /// id and log.
    /// </summary>
    IBasketRestrictions CreateRestrictions(Id<CBasket> BasketId, IBasketRestrictionsFactory RestrictionsFactory, ILog Log);
    IFuelLimit CreateFuelLimit(Id<CFuelKind> FuelKindId, IGkRestrictions Restrictions);
    IPurchaseBonus CreatePurchaseBonus(Id<CPurchase> PurchaseId, IGkRestrictions GkRestrictions, ILog Log);
  }
}
