using System.Diagnostics.CodeAnalysis;

using ObraLix.ViewModels.DBaseGoods.Office.InventoryList.Goods;

using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;

using LibCsMvvm.ViewModels;

namespace GasKitUI.Views.Pos.Office.Dictionaries.Goods
{
  /// <summary>
	/// The good dictionary documents create commands control.
	/// </summary>
  [ViewModelType(typeof(GoodDictionaryDocumentsCreateCommandsViewModel))]
  public partial class GoodDictionaryDocumentsCreateCommandsControl : GkPopupContentControl
  {
    #region Main Logic

    /// <summary>
		/// Initializes a new instance of the <see cref="GoodDictionaryDocumentsCreateCommandsControl"/> class.
		/// </summary>
    [ExcludeFromCodeCoverage]
    public GoodDictionaryDocumentsCreateCommandsControl()
    {
      InitializeComponent();
    }

    #endregion

    #region Overrides of GkPopupContentControl

    /// <inheritdoc />
    protected override void OnUpdateFocus(RefreshFocusArg Args)
    {
      Args.SetFocused(FocusHelper.FocusOnce("GoodDictionaryDocumentsCreateCommandsControl.OnOpened", cmdList));
    }

    #endregion
  }
}
