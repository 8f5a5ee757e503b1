/*
 * Sets a fixed fiscal register number string, wrapped in DummyValue, for design-time display.
 */
namespace GasKitUI.ViewModels.Pos.Problem.Params
{
    using System.Diagnostics.CodeAnalysis;
    using GasKitUI.ViewModels.Helpers;

    [ExcludeFromCodeCoverage]
    internal class DesignProblemFiscalRegErrorParamsViewModel
    {
        public DesignProblemFiscalRegErrorParamsViewModel()
        {
            FiscalRegNum = new DummyValue<string>("777");
        }

        public DummyValue<string> FiscalRegNum { get; set; }
    }
}
