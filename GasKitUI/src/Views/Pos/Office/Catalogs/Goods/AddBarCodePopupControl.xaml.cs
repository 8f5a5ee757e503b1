/*
 * Code-behind for a popup control marked with ViewModelType for AddBarCodePopupControlViewModel;
 * its constructor only loads the XAML layout.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Goods;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Office.Catalogs.Goods
{
  [ViewModelType(typeof(AddBarCodePopupControlViewModel))]
  public partial class AddBarCodePopupControl
  {
    [ExcludeFromCodeCoverage]
    public AddBarCodePopupControl()
    {
      InitializeComponent();
    }
  }
}
