/*
 * Code-behind for the XAML parameters control tagged with ZendatorParamsViewModel as its
 * view-model type, holding only construction.
 */
using System.Diagnostics.CodeAnalysis;

using LibCsBaseControls;
using LibCsControls;
using LibCsControls.ValidateableControls.ValueEditor;

using ObraLix.ViewModels.Configuration.FuelPump.Params;

namespace GasKitUI.Views.Configuration.FuelPump.Editor.Params
{
	[ViewModelType(typeof(ZendatorParamsViewModel))]
	public partial class ZendatorParamsControl
	{
		[ExcludeFromCodeCoverage]
		public ZendatorParamsControl()
		{
			// Builds the elements declared in the paired XAML markup.
			InitializeComponent();
		}
	}
}
