/*
 * An empty basket-restrictions model: Update ignores the basket it is given, and each limit,
 * bonus, price, flag and list reads back an inherited value, so the reported restrictions never
 * change.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Common;
namespace ObraLix.Models.Pos.Sales
{
    [ExcludeFromCodeCoverage]
    public class NullRestrictions : NullModelBase, IBasketRestrictions
    {
        /// <summary>
        /// Does nothing, so later reads never reflect the given basket.
        /// </summary>
        public void Update(IGkBasket GkBasket) { }
        public ISum TotalSumLimit { get { return m_Sum; } }
        public IBonus TotalAvailableBonusCount { get { return m_Bonus; } }
        public IPrice CommonBonusPrice { get { return m_Price; } }
        public IValue<bool> IsFuelOverlimit { get { return m_ValueBoolFalse; } }
        public ObservableCollection<IFuelLimit> FuelLimits { get { return m_ListFuelLimits; } }
        public ObservableCollection<IPurchaseBonus> PurchaseBonuses { get { return m_ListPurchaseBonuses; } }
    }
}
