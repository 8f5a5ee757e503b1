using System.Diagnostics.CodeAnalysis;

using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Goods;

using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;

using LibCsMvvm.ViewModels;

namespace GasKitUI.Views.Pos.Office.Catalogs.Goods
{
  /// <summary>
	/// The remove good create commands control.
	/// </summary>
  [ViewModelType(typeof(RemoveGoodCreateCommandsViewModel))]
  public partial class RemoveGoodCreateCommandsControl : GkPopupContentControl
  {
    #region Main Logic

    /// <summary>
		/// Initializes a new instance of the <see cref="RemoveGoodCreateCommandsControl"/> class.
		/// </summary>
    [ExcludeFromCodeCoverage]
    public RemoveGoodCreateCommandsControl()
    {
      InitializeComponent();
    }

    #endregion

    #region Overrides of GkPopupContentControl

    /// <inheritdoc />
    protected override void OnUpdateFocus(RefreshFocusArg Args)
    {
      Args.SetFocused(FocusHelper.FocusOnce("RemoveGoodCreateCommandsControl.OnOpened", cmdList));
    }

    #endregion
  }
}
