/*
 * Sets a fixed pump number and nozzle number, both as strings wrapped in DummyValue, so the design
 * view has both identifiers to lay out.
 */
namespace GasKitUI.ViewModels.Pos.Problem.Params
{
    #region Using Directives

    using System.Diagnostics.CodeAnalysis;
    using GasKitUI.ViewModels.Helpers;

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignProblemFuelCountersDiffParamsViewModel
    {
        public DesignProblemFuelCountersDiffParamsViewModel()
        {
            FuelPumpNum = new DummyValue<string>("777");
            NozzleNum = new DummyValue<string>("11");
        }

        public DummyValue<string> FuelPumpNum { get; set; }

        public DummyValue<string> NozzleNum { get; set; }
    }
}
