/*
 * Sets a fixed tank number string, wrapped in DummyValue, for design-time display of a tanks
 * difference problem.
 */
namespace GasKitUI.ViewModels.Pos.Problem.Params
{
    using System.Diagnostics.CodeAnalysis;
    using GasKitUI.ViewModels.Helpers;

    [ExcludeFromCodeCoverage]
    internal class DesignProblemFuelTanksDiffParamsViewModel
    {
        public DesignProblemFuelTanksDiffParamsViewModel()
        {
            FuelTankNum = new DummyValue<string>("777");
        }

        public DummyValue<string> FuelTankNum { get; set; }
    }
}
