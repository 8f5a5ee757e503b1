/*
 * Sets a fixed pump number string wrapped in DummyValue for design-time display of a pump error's
 * parameters.
 */
namespace GasKitUI.ViewModels.Pos.Problem.Params
{
    using System.Diagnostics.CodeAnalysis;
    using GasKitUI.ViewModels.Helpers;

    [ExcludeFromCodeCoverage]
    internal class DesignProblemFuelPumpErrorParamsViewModel
    {
        public DesignProblemFuelPumpErrorParamsViewModel()
        {
            FuelPumpNum = new DummyValue<string>("777");
        }

        public DummyValue<string> FuelPumpNum { get; set; }
    }
}
