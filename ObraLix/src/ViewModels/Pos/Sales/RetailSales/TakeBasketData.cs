/*
 * Pairs a basket with a flag named IsLegacy as one value; both can only be set through the
 * constructor.
 */
using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales.RetailSales {
    internal struct TakeBasketData {
        public TakeBasketData(IBasket Basket, bool IsLegacy) : this() {
            this.Basket = Basket;
            this.IsLegacy = IsLegacy;
        }

        public IBasket Basket { get; private set; }
        public bool IsLegacy { get; private set; }
    }
}
