/*
 * Sets two fixed design-time strings: a fuel kind short name as a plain string and a pay mode name
 * wrapped in DummyValue, so bindings of both shapes can be laid out.
 */
namespace GasKitUI.ViewModels.Pos.Problem.Params
{
    using System.Diagnostics.CodeAnalysis;
    using GasKitUI.ViewModels.Helpers;

    [ExcludeFromCodeCoverage]
    internal class DesignProblemFielPriceAbsentParamsViewModel
    {
        public DesignProblemFielPriceAbsentParamsViewModel()
        {
            FuelKindShortName = "Название типа топлива";
            PayModeName = new DummyValue<string>("Название вида платежа");
        }

        public string FuelKindShortName { get; set; }

        public DummyValue<string> PayModeName { get; set; }
    }
}
