using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;

namespace GasKitUI.Views.Pos.Problem.Params.Aggregated
{
  /// <summary>
	/// The aggregated problem bank card terminal shift open params item control.
	/// </summary>
  public partial class AggregatedProblemBankCardTerminalShiftOpenParamsItemControl : UserControl
  {
    #region Main Logic

    /// <summary>
		/// Initializes a new instance of the <see cref="AggregatedProblemBankCardTerminalShiftOpenParamsItemControl"/> class.
		/// </summary>
    [ExcludeFromCodeCoverage]
    public AggregatedProblemBankCardTerminalShiftOpenParamsItemControl()
    {
      InitializeComponent();
    }

    #endregion
  }
}
