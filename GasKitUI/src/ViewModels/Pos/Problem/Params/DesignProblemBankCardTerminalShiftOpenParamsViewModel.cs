/*
 * Gives the view a fixed terminal number string, "777", wrapped in DummyValue, for design-time
 * display of this problem's parameters.
 */
namespace GasKitUI.ViewModels.Pos.Problem.Params
{
    #region Using Directives

    using System.Diagnostics.CodeAnalysis;
    using GasKitUI.ViewModels.Helpers;

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignProblemBankCardTerminalShiftOpenParamsViewModel
    {
        public DesignProblemBankCardTerminalShiftOpenParamsViewModel()
        {
            BankCardTerminalNum = new DummyValue<string>("777");
        }

        public DummyValue<string> BankCardTerminalNum { get; set; }
    }
}
