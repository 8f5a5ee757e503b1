/*
 * Supplies one fuel price sample: a fuel name and a pay mode name as value objects, a cash flag
 * and a price, all fixed in the constructor.
 */
namespace GasKitUI.ViewModels.Pos.Json.SubEvents
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using Helpers;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeFuelPriceStateSubEventInfoViewModel
    {
        public DesignTimeFuelPriceStateSubEventInfoViewModel()
        {
            FuelName = 
                new DummyValue<string>("A-98");
            PayModeName = 
                new DummyValue<string>("Наличные");
            // Cash is true here, while the check payment sample sets it false for the same pay
            // mode text. Each class sets the flag independently.
            Cash = true;
            Bprice = 121.09;
        }

        public IValue<string> FuelName { get; private set; }
        public IValue<string> PayModeName { get; private set; }
        public bool Cash { get; private set; }
        public double? Bprice { get; private set; }
    }
}
