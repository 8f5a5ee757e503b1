using System.Diagnostics.CodeAnalysis;

using Catel.Windows.Controls;

using ObraLix.ViewModels.Pos.Problem.Params;

using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Problem.Params
{
  /// <summary>
	/// The problem bank card terminal shift open params control.
	/// </summary>
  [ViewModelType(typeof(ProblemBankCardTerminalShiftOpenParamsViewModel))]
  public partial class ProblemBankCardTerminalShiftOpenParamsControl : UserControl
  {
    #region Main Logic

    /// <summary>
		/// Initializes a new instance of the <see cref="ProblemBankCardTerminalShiftOpenParamsControl"/> class.
		/// </summary>
    [ExcludeFromCodeCoverage]
    public ProblemBankCardTerminalShiftOpenParamsControl()
    {
      InitializeComponent();
    }

    #endregion
  }
}
