/*
 * Supplies one goods return line with fixed sample values: name and department as value objects,
 * plus count, price, document number, number and common sum.
 */
namespace GasKitUI.ViewModels.Pos.Json.SubEvents
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.Values.common.Value;
    using Helpers;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeGoodReturnSubEventInfoViewModel
    {
        public DesignTimeGoodReturnSubEventInfoViewModel()
        {
            GoodName = 
                new DummyValue<string>("Масло Helix");
            GoodDepartment = 
                new DummyValue<string>("Масла");
            Count = 10.0;
            Bprice = 12.0;
            // DocumentNumber is a nullable int, unlike the double figures, and the integer literal
            // converts to it directly. CommonSum is fixed rather than computed from count times
            // price.
            DocumentNumber = 67672;
            Number = 213.0;
            CommonSum = 213.33;
        }

        /// <summary>
        /// Never assigned, so it stays null.
        /// </summary>
        public IValue<string> Article { get; private set; }
        public IValue<string> GoodName { get; private set; }
        public IValue<string> GoodDepartment { get; private set; }
        public int? DocumentNumber { get; private set; }
        public double? Number { get; private set; }
        public double? CommonSum { get; private set; }
        public double? Bprice { get; private set; }
        public double? Count { get; private set; }
    }
}
