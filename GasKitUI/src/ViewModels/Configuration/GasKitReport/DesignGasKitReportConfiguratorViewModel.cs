/*
 * Design-time data for the report configurator list: Items starts with two identical report list
 * items, each carrying the sample name and comments from its own constructor.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
namespace GasKitUI.ViewModels.Configuration.GasKitReport {
	[ExcludeFromCodeCoverage]
	internal class DesignGasKitReportConfiguratorViewModel {
		public DesignGasKitReportConfiguratorViewModel() {
			this.Items = new ObservableCollection<DesignGasKitReportListItemViewModel>() {
				new DesignGasKitReportListItemViewModel(),
				new DesignGasKitReportListItemViewModel()
			};
		}
		public ObservableCollection<DesignGasKitReportListItemViewModel> Items { get; set; }
	}
}
