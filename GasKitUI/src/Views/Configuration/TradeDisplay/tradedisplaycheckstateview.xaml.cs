/*
 * Code-behind for the trade display check state view, whose view model type is
 * TradeDisplayCheckStateViewModel.
 */
namespace GasKitUI.Views.Configuration.TradeDisplay
{
	using System.Diagnostics.CodeAnalysis;
	using LibCsBaseControls;

	[ViewModelType(typeof(ObraLix.ViewModels.Configuration.TradeDisplay.TradeDisplayCheckStateViewModel))]
	public partial class TradeDisplayCheckStateView
	{
		[ExcludeFromCodeCoverage]
		public TradeDisplayCheckStateView()
		{
			// Loads the XAML-defined content.
			InitializeComponent();
		}
	}
}
