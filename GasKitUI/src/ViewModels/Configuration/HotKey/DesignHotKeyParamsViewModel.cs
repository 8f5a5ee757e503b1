/*
 * Design-time data for the hot key parameter view in its error state: HasHotKeyErrors is true,
 * with a sample key combination and hint.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.Values.common.ValueEditor;
using ObraLix.ViewModels.Configuration.HotKey;
using GasKitUI.ViewModels.Helpers;
namespace GasKitUI.ViewModels.Configuration.HotKey {
	[ExcludeFromCodeCoverage]
	internal class DesignHotKeyParamsViewModel {
		public string HotKeyText { get; private set; }
		public DummyValue<string> Hint { get; set; }
		public bool HasHotKeyErrors { get; set; }
		public DesignHotKeyParamsViewModel() {
			this.HotKeyText = "Ctrl+Alt+Space";
			this.HasHotKeyErrors = true;
			// The doubled backslash yields a single backslash in the hint text.
			this.Hint = new DummyValue<string>("Stop\\Reset");
		}
	}
}
