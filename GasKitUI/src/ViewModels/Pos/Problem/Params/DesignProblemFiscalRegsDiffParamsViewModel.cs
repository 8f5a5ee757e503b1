/*
 * Sets the same fixed fiscal register number string as the fiscal register error view model,
 * wrapped in DummyValue, for the design view.
 */
namespace GasKitUI.ViewModels.Pos.Problem.Params
{
    #region Using Directives

    using System.Diagnostics.CodeAnalysis;
    using GasKitUI.ViewModels.Helpers;

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignProblemFiscalRegsDiffParamsViewModel
    {
        public DesignProblemFiscalRegsDiffParamsViewModel()
        {
            FiscalRegNum = new DummyValue<string>("777");
        }

        public DummyValue<string> FiscalRegNum { get; set; }
    }
}
