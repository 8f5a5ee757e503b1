/*
 * Supplies one goods inventory line with fixed sample values: name and department as value
 * objects, plus the difference, purchase price sum, price and count.
 */
namespace GasKitUI.ViewModels.Pos.Json.SubEvents
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.Values.common.Value;
    using Helpers;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeGoodInventorySubEventInfoViewModel
    {
        public DesignTimeGoodInventorySubEventInfoViewModel()
        {
            GoodName = 
                new DummyValue<string>("Масло Helix");
            GoodDepartment = 
                new DummyValue<string>("Масла");
            Difference = 123.0;
            PurchasePriceSum = 213.232;
            Bprice = 121.12;
            Count = 121.0;
        }

        /// <summary>
        /// Article is never assigned, so it stays null. Difference, like the other figures, is a
        /// fixed number and is not computed from count or price.
        /// </summary>
        public IValue<string> Article { get; private set; }
        public IValue<string> GoodName { get; private set; }
        public IValue<string> GoodDepartment { get; private set; }
        public double? Difference { get; private set; }
        public double? PurchasePriceSum { get; private set; }
        public double? Bprice { get; private set; }
        public double? Count { get; private set; }
    }
}
