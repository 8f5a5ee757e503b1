/*
 * Code-behind for the pump parameters control tagged with NullParamsViewModel, imported from the
 * FiscalReg params namespace.
 */
using System.Diagnostics.CodeAnalysis;

using LibCsBaseControls;
using LibCsControls;
using LibCsControls.ValidateableControls.ValueEditor;

using ObraLix.ViewModels.Configuration.FiscalReg.Params;

namespace GasKitUI.Views.Configuration.FuelPump.Editor.Params
{
	[ViewModelType(typeof(NullParamsViewModel))]
	public partial class NullParamsControl
	{
		[ExcludeFromCodeCoverage]
		public NullParamsControl()
		{
			// Builds the elements declared in the paired XAML markup.
			InitializeComponent();
		}
	}
}
