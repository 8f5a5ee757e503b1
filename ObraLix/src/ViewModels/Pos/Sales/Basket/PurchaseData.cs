/*
 * Pairs a basket and a purchase into one value passed as a single argument; the properties are set
 * only through the constructor.
 */
using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
    internal struct PurchaseData
    {
        public PurchaseData(IBasket Basket, IPurchase Purchase)
            : this()
        {
            this.Basket = Basket;
            this.Purchase = Purchase;
        }

        public IBasket Basket { get; private set; }
        public IPurchase Purchase { get; private set; }
    }
}
