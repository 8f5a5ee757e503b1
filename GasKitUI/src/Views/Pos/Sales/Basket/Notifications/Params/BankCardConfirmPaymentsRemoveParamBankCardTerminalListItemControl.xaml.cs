using System.Diagnostics.CodeAnalysis;

using Catel.Windows.Controls;

using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;

using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
  /// <summary>
	/// The bank card confirm payments remove param bank card terminal list item control.
	/// </summary>
  [ViewModelType(typeof(BankCardConfirmPaymentsRemoveParamBankCardTerminalListItemViewModel))]
  public partial class BankCardConfirmPaymentsRemoveParamBankCardTerminalListItemControl : UserControl
  {
    #region Main Logic

    /// <summary>
		/// Initializes a new instance of the <see cref="BankCardConfirmPaymentsRemoveParamBankCardTerminalListItemControl"/> class.
		/// </summary>
    [ExcludeFromCodeCoverage]
    public BankCardConfirmPaymentsRemoveParamBankCardTerminalListItemControl()
    {
      InitializeComponent();
    }

    #endregion
  }
}
