/*
 * Declares the price rule for one fuel kind in a local cards group. It holds an own price, plus a
 * discount and a surcharge, each both as an amount and as a percent. Nullable flags tell which of
 * these modes applies and whether the fuel is restricted, and Update takes an ItemsListChangedData
 * to refresh the entry.
 */
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo;
using LibCommonCs.Observable;

namespace ObraLix.Models.Pos.LocalProcessing.CardGroups
{
    public interface ICardFuelPrice : IObservableObject
    {
        Id<CFuelKind> FuelKindId { get; }
        IValue<Id<CLocalCardsGroup>> GroupId { get; }

        IPrice OwnFuelPrice { get; }
        IPrice FuelDiscount { get; }
        IDiscount FuelDiscountPercent { get; }
        IPrice FuelSurcharge { get; }
        IDiscount FuelSurchargePercent { get; }

        IValue<bool?> IsBasePrice { get; }
        IValue<bool?> IsOwnPrice { get; }
        IValue<bool?> IsDiscountPercent { get; }
        IValue<bool?> IsDiscount{ get; }
        IValue<bool?> IsSurchargePercent { get; }
        IValue<bool?> IsSurcharge { get; }
        IValue<bool?> IsRestricted { get; }

        void Update(ItemsListChangedData UpdateData);
    }
}
