/*
 * Code-behind for a XAML view that declares ActivePayModeDetailsViewModel as its view model type
 * and adds no logic beyond loading its markup.
 */
namespace GasKitUI.Views.Pos.Sales.Basket
{
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Interactivity;

	using LibCsBaseControls;

	using ObraLix.ViewModels.Pos.Sales;

	/// <summary>
	/// Interaction logic for ActivePayModeDetailsView.xaml
	/// </summary>
	[ViewModelType(typeof(ActivePayModeDetailsViewModel))]
	public partial class ActivePayModeDetailsView
	{
		#region Constructors

		[ExcludeFromCodeCoverage]
		public ActivePayModeDetailsView()
		{
			// This only builds the content defined in the XAML; no state is set here.
			InitializeComponent();
		}

		#endregion
	}
}
