using System.Diagnostics.CodeAnalysis;

using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;

using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
  /// <summary>
	/// The choose forced marked price param view.
	/// </summary>
  [ViewModelType(typeof(ChooseForcedMarkedPriceParamViewModel))]
  public partial class ChooseForcedMarkedPriceParamView : GkControl
  {
    #region Main Logic

    /// <summary>
		/// Initializes a new instance of the <see cref="ChooseForcedMarkedPriceParamView"/> class.
		/// </summary>
    [ExcludeFromCodeCoverage]
    public ChooseForcedMarkedPriceParamView()
    {
      InitializeComponent();
    }

    #endregion
  }
}
