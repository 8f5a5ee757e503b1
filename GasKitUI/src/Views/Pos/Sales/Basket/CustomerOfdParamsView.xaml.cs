using ObraLix.ViewModels.Pos.Sales.Basket;

using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.Sales.Basket
{
  /// <summary>
	/// The customer ofd params view.
	/// </summary>
  [ViewModelType(typeof(CustomerOfdParamsViewModel))]
  public partial class CustomerOfdParamsView : GkScreenControl
  {
    #region Main Logic

    /// <summary>
		/// Initializes a new instance of the <see cref="CustomerOfdParamsView"/> class.
		/// </summary>
    public CustomerOfdParamsView()
    {
      InitializeComponent();
    }

    #endregion
  }
}
