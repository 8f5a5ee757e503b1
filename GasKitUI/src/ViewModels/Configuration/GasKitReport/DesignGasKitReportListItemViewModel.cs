/*
 * Design-time report list item: the constructor fills name, report class name and user comment
 * with fixed sample text, the last two sharing the same string.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;
namespace GasKitUI.ViewModels.Configuration.GasKitReport {
	[ExcludeFromCodeCoverage]
	internal class DesignGasKitReportListItemViewModel {
		public DesignGasKitReportListItemViewModel() {
			this.Name = new DummyValue<string>("Сменный отчет-1");
			this.ReportClassName = new DummyValue<string>("Сменный отчет");
			this.UserComment = new DummyValue<string>("Сменный отчет");
		}
		public DummyValue<string> Name { get; set; }
		public DummyValue<string> UserComment { get; set; }
		public DummyValue<string> ReportClassName { get; set; }
	}
}
