/*
 * Design-time data for the report editor: a sample report name plus two lists of report elements,
 * six in ReportElements and seven in AvailableReportElements, all with the same sample caption.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;
namespace GasKitUI.ViewModels.Configuration.GasKitReport {
	[ExcludeFromCodeCoverage]
	internal class DesignGasKitReportEditorViewModel {
		public DesignGasKitReportEditorViewModel() {
			this.Name = new DummyValue<string>("Сменный отчет-2");
			this.ReportElements = new ObservableCollection<DummyClass>() {
				new DummyClass("Название элемента"),
				new DummyClass("Название элемента"),
				new DummyClass("Название элемента"),
				new DummyClass("Название элемента"),
				new DummyClass("Название элемента"),
				new DummyClass("Название элемента")
			};
			this.AvailableReportElements = new ObservableCollection<DummyClass>() {
				new DummyClass("Название элемента"),
				new DummyClass("Название элемента"),
				new DummyClass("Название элемента"),
				new DummyClass("Название элемента"),
				new DummyClass("Название элемента"),
				new DummyClass("Название элемента"),
				new DummyClass("Название элемента")
			};
		}
		public DummyValue<string> Name { get; set; }
		public ObservableCollection<DummyClass> ReportElements { get; set; }
		public ObservableCollection<DummyClass> AvailableReportElements { get; set; }
		[ExcludeFromCodeCoverage]
		public class DummyClass {
			public DummyClass(string Name) {
				this.Name = new DummyValue<string>(Name);
			}
			public DummyValue<string> Name { get; set; }
		}
	}
}
