/*
 * Creates basket restriction objects, fuel limits and purchase bonuses. The factory keeps no
 * fields, so each method just passes its arguments to a new instance. CreateRestrictions takes the
 * restrictions factory as an argument and hands it on, rather than using this instance.
 */
namespace ObraLixImpl.Models.Pos.Sales.factories
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using VelveTo.SalesManager;
    using ObraLix.Models.Pos.Sales;
    using ObraLix.Models.Pos.Sales.factories;
    using ObraLixImpl.Models.Pos.Sales.impl;

    [ExcludeFromCodeCoverage]
    public class BasketRestrictionsFactory : IBasketRestrictionsFactory
    {
        public IBasketRestrictions CreateRestrictions(Id<CBasket> BasketId,
                                                      IBasketRestrictionsFactory RestrictionsFactory, ILog Log)
        {
            return new BasketRestrictions(BasketId, RestrictionsFactory, Log);
        }

        public IFuelLimit CreateFuelLimit(Id<CFuelKind> FuelKindId, IGkRestrictions Restrictions)
        {
            return new FuelLimit(FuelKindId, Restrictions);
        }

        public IPurchaseBonus CreatePurchaseBonus(Id<CPurchase> PurchaseId, IGkRestrictions GkRestrictions, ILog Log)
        {
            return new PurchaseBonus(PurchaseId, GkRestrictions, Log);
        }
    }
}
