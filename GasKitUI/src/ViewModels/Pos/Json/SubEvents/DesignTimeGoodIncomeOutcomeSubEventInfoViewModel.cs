/*
 * Supplies one goods income/outcome line with fixed sample values: name and department as value
 * objects, plus number, purchase price sum, price and count.
 */
namespace GasKitUI.ViewModels.Pos.Json.SubEvents
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.Values.common.Value;
    using Helpers;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeGoodIncomeOutcomeSubEventInfoViewModel
    {
        public DesignTimeGoodIncomeOutcomeSubEventInfoViewModel()
        {
            GoodName = 
                new DummyValue<string>("Масло Helix");
            GoodDepartment = 
                new DummyValue<string>("Масла");
            Number = 123.0;
            PurchasePriceSum = 123.213;
            Bprice = 12.0;
            Count = 21.0;
        }

        /// <summary>
        /// Article is never assigned, so it stays null while the other value objects hold text.
        /// </summary>
        public IValue<string> Article { get; private set; }
        public IValue<string> GoodName { get; private set; }
        public IValue<string> GoodDepartment { get; private set; }
        public double? Number { get; private set; }
        public double? PurchasePriceSum { get; private set; }
        public double? Bprice { get; private set; }
        public double? Count { get; private set; }
    }
}
