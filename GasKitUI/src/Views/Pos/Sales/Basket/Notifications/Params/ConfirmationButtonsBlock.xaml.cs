using System.Windows.Controls;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
  /// <summary>
	/// The confirmation buttons block.
	/// </summary>
  public partial class ConfirmationButtonsBlock : UserControl
  {
    #region Main Logic

    /// <summary>
		/// Initializes a new instance of the <see cref="ConfirmationButtonsBlock"/> class.
		/// </summary>
    public ConfirmationButtonsBlock()
    {
      InitializeComponent();
    }

    #endregion
  }
}
