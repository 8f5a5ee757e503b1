/*
 * Code-behind for the station configurator view, linked to StationConfiguratorViewModel by its
 * attribute; its constructor only loads the XAML content.
 */
using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using LibCsBaseControls.Helpers.FocusHelper;
using ObraLix.ViewModels.Configuration.Station;
namespace GasKitUI.Views.Configuration.Station
{
	/// <summary>
	/// Interaction logic for StationConfiguratorView.xaml
	/// </summary>
	[ViewModelType(typeof(StationConfiguratorViewModel))]
	public partial class StationConfiguratorView
	{
		#region Constructors and Destructors

		[ExcludeFromCodeCoverage]
		public StationConfiguratorView()
		{
			this.InitializeComponent();
		}
	}

	#endregion
}
