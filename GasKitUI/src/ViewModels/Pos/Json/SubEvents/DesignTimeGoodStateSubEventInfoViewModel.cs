/*
 * Supplies one goods state line whose sample values match the sale sample: name, department, count
 * 10, price 12 and an unlocked flag.
 */
namespace GasKitUI.ViewModels.Pos.Json.SubEvents
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.Values.common.Value;
    using Helpers;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeGoodStateSubEventInfoViewModel
    {
        public DesignTimeGoodStateSubEventInfoViewModel()
        {
            GoodName = 
                new DummyValue<string>("Масло Helix");
            GoodDepartment = 
                new DummyValue<string>("Масла");
            Count = 10.0;
            Bprice = 12.0;
            Lock = false;
        }

        /// <summary>
        /// Article is never assigned, so it stays null while the name and department value objects
        /// hold text.
        /// </summary>
        public IValue<string> Article { get; private set; }
        public IValue<string> GoodName { get; private set; }
        public IValue<string> GoodDepartment { get; private set; }
        public bool Lock { get; private set; }
        public double? Bprice { get; private set; }
        public double? Count { get; private set; }
    }
}
