/*
 * Code-behind for a popup content control derived from GkPopupContentControl and marked with
 * ViewModelType for BarCodesPopupControlViewModel; its constructor only loads the XAML layout.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Goods;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.Office.Catalogs.Goods
{
  [ViewModelType(typeof(BarCodesPopupControlViewModel))]
	public partial class BarCodesPopupControl : GkPopupContentControl
	{
    [ExcludeFromCodeCoverage]
		public BarCodesPopupControl()
		{
			this.InitializeComponent();
		}
	}
}
