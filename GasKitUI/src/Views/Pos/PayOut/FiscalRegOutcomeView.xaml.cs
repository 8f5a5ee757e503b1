/*
 * Code-behind for the fiscal registration outcome screen, a GkScreenControl tied to
 * FiscalRegOutcomeViewModel, which only loads its markup.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Pos.PayOut;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.PayOut
{
	[ViewModelType(typeof(FiscalRegOutcomeViewModel))]
	public partial class FiscalRegOutcomeView : GkScreenControl
	{
		[ExcludeFromCodeCoverage]
		public FiscalRegOutcomeView()
		{
			InitializeComponent();
		}
	}
}
