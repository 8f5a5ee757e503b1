/*
 * Empty design-time data for a search with no device-specific progress.
 */
using System.Diagnostics.CodeAnalysis;
namespace GasKitUI.ViewModels.Configuration.DeviceFindState.Data {
	[ExcludeFromCodeCoverage]
	internal class DesignTimeNullFindableDataViewModel {
		public DesignTimeNullFindableDataViewModel() {
		}
	}
}
