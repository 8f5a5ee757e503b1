/*
 * Bundles a basket, a pump id and a nozzle number into one value that can be passed as a single
 * argument; outside code cannot change the properties after construction.
 */
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Sales;

namespace ObraLix.ViewModels.Pos.Sales.Basket
{
    internal struct CreateFuelPurchaseData
    {
        public CreateFuelPurchaseData(IBasket Basket, Id<CPump> PumpId, Num<CNozzle> NozzleNum)
            : this()
        {
            this.Basket = Basket;
            this.PumpId = PumpId;
            this.NozzleNum = NozzleNum;
        }

        public IBasket Basket { get; private set; }
        public Id<CPump> PumpId { get; private set; }
        public Num<CNozzle> NozzleNum { get; private set; }
    }
}
