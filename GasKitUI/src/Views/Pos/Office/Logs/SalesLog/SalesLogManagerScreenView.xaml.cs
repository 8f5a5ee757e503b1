/*
 * Code-behind for the sales log manager screen, tied to SalesLogManagerScreenViewModel by the
 * attribute, which only loads its markup.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.DBaseGoods.Office.Logs.SalesLog;
using LibCsBaseControls;

namespace GasKitUI.Views.Pos.Office.Logs.SalesLog
{
	[ViewModelType(typeof(SalesLogManagerScreenViewModel))]
	public partial class SalesLogManagerScreenView
	{
		[ExcludeFromCodeCoverage]
		public SalesLogManagerScreenView()
		{
			InitializeComponent();
		}
	}
}
