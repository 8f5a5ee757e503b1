/*
 * Supplies one goods reprice line with fixed sample values: name and department as value objects,
 * plus count and the old and new prices.
 */
namespace GasKitUI.ViewModels.Pos.Json.SubEvents
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.Values.common.Value;
    using Helpers;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeGoodRepriceSubEventInfoViewModel
    {
        public DesignTimeGoodRepriceSubEventInfoViewModel()
        {
            GoodName = 
                new DummyValue<string>("Масло Helix");
            GoodDepartment = 
                new DummyValue<string>("Масла");
            Count = 10.0;
            // The new price 233.23 is set against an old price of 232.22, so the sample shows a
            // rise of 1.01 per unit. Article stays null because it is never assigned.
            NewPrice = 233.23;
            OldPrice = 232.22;
        }

        public IValue<string> Article { get; private set; }
        public IValue<string> GoodName { get; private set; }
        public IValue<string> GoodDepartment { get; private set; }
        public double? OldPrice { get; private set; }
        public double? NewPrice { get; private set; }
        public double? Count { get; private set; }
    }
}
