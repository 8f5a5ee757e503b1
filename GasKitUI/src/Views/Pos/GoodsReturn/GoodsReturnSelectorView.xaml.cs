/*
 * Code-behind for the goods return selector screen, bound to GoodsReturnSelectorViewModel through
 * the ViewModelType attribute.
 */
#region Using

using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using ObraLix.ViewModels.Pos.GoodsReturn;

#endregion

namespace GasKitUI.Views.Pos.GoodsReturn
{
	#region Non Static Classes

	[ViewModelType(typeof(GoodsReturnSelectorViewModel))]
	public partial class GoodsReturnSelectorView: GkScreenControl
	{
		#region Constructors

		public GoodsReturnSelectorView()
		{
			InitializeComponent();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Moves initial focus to the SearchQuery element and passes back whether FocusHelper could
		/// focus it.
		/// </summary>
		protected override bool SetDefaultFocus()
		{
			return FocusHelper.Focus(nameof(SearchQuery), SearchQuery);
		}

		#endregion
	}

	#endregion
}
