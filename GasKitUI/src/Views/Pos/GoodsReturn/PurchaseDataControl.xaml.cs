/*
 * Code-behind for a purchase data element bound to PurchaseDataViewModel that only loads its XAML
 * and has no logic of its own.
 */
#region Using

using ObraLix.ViewModels.Pos.GoodsReturn.Data;
using LibCsBaseControls;
using LibCsBaseControls.Common;

#endregion

namespace GasKitUI.Views.Pos.GoodsReturn
{
	#region Non Static Classes

	[ViewModelType(typeof(PurchaseDataViewModel))]
	public partial class PurchaseDataControl: GkUiElement
	{
		#region Constructors

		public PurchaseDataControl()
		{
			InitializeComponent();
		}

		#endregion
	}

	#endregion
}
