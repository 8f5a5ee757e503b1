/*
 * Supplies one check payment sample (a pay mode name, an amount and a cash flag), all set once in
 * the constructor.
 */
namespace GasKitUI.ViewModels.Pos.Json.SubEvents
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.Values.common.Value;
    using Helpers;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeCheckPaymentSubEventInfoViewModel
    {
        public DesignTimeCheckPaymentSubEventInfoViewModel()
        {
            // Cash is set on its own and is not derived from the pay mode name text.
            Cash = false;

            PayModeName = new DummyValue<string>("Наличные");

            PaySum = 80.22;
        }

        public bool Cash { get; private set; }
        public IValue<string> PayModeName { get; private set; }
        public double? PaySum { get; private set; }
    }
}
