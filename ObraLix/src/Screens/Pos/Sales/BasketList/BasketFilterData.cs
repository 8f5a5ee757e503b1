/*
 * A value snapshot of a basket's flags, taken once at construction, that filter specs test instead
 * of the live basket.
 */
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.Screens.Pos.Sales.BasketList
{
    public struct BasketFilterData
    {
        public BasketFilterData(IBasket Basket)
            : this()
        {
            // With a null basket the constructor returns early, leaving the default Id, the
            // default HoldState and every flag false.
            if (Basket == null) return;

            BasketId = Basket.Id;

            // Each value is read once here, so later changes on the basket are not seen by this
            // copy.
            HoldState = Basket.HoldState.GetVal();
            IsLegacy = Basket.IsLegacy.GetVal();
            IsVisible = Basket.IsVisible.GetVal();
            IsEmpty = Basket.IsEmpty.GetVal();
            IsLegacyEmpty = Basket.IsLegacyEmpty.GetVal();
            IsSuitableForMerge = Basket.IsSuitableForMerge.GetVal();
            IsForSale = Basket.IsBasketForSales.Value;
        }
        public Id<CBasket> BasketId { get; private set; }
        public bool IsSuitableForMerge { get; private set; }
        public DisplayHoldState HoldState { get; private set; }
        public bool IsLegacy { get; private set; }
        public bool IsVisible { get; private set; }
        public bool IsEmpty { get; private set; }
        public bool IsLegacyEmpty { get; private set; }
        public bool IsForSale { get; private set; }
    }


    
}// ObraLix.Screens.Pos.Sales.BasketList
