/*
 * Design-time description of a fuel pump channel: the constructor gives Protocol and UserComment
 * fixed sample text values.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;
namespace GasKitUI.ViewModels.Configuration.FuelPumpChannel {
	[ExcludeFromCodeCoverage]
	internal class DesignFuelPumpChannelDescriptionViewModel {
		public DesignFuelPumpChannelDescriptionViewModel() {
			this.Protocol = new DummyValue<string>("Протокол");
			this.UserComment = new DummyValue<string>("Комментарий");
		}
		public DummyValue<string> UserComment { get; set; }
		public DummyValue<string> Protocol { get; set; }
	}
}
