/*
 * Code-behind for the goods return screen, bound to GoodsReturnViewModel through the ViewModelType
 * attribute.
 */
#region Using

using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using ObraLix.ViewModels.Pos.GoodsReturn;

#endregion

namespace GasKitUI.Views.Pos.GoodsReturn
{
	#region Non Static Interfaces

	#region Non Static Classes

	[ViewModelType(typeof(GoodsReturnViewModel))]
	public partial class GoodsReturnView: GkScreenControl
	{
		#region Constructors

		public GoodsReturnView()
		{
			InitializeComponent();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Moves initial focus to the EnterChequeNumber element and passes back whether FocusHelper
		/// could focus it.
		/// </summary>
		protected override bool SetDefaultFocus()
		{
			return FocusHelper.Focus(nameof(EnterChequeNumber), EnterChequeNumber);
		}

		#endregion
	}

	#endregion

	#endregion
}
