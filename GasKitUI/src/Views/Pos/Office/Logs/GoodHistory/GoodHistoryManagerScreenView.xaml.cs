/*
 * Code-behind for the good history manager screen, a GkScreenControl tied to
 * GoodHistoryManagerScreenViewModel by the attribute, which only loads its markup.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.DBaseGoods.Office.Logs.GoodHistory;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.Office.Logs.GoodHistory
{
	[ViewModelType(typeof(GoodHistoryManagerScreenViewModel))]
	public partial class GoodHistoryManagerScreenView : GkScreenControl
	{
		[ExcludeFromCodeCoverage]
		public GoodHistoryManagerScreenView()
		{
			InitializeComponent();
		}
	}
}
