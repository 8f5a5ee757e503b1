/*
 * Code-behind for the XAML parameters control tagged with TA_KZNParamsViewModel as its view-model
 * type, holding only construction.
 */
using System.Diagnostics.CodeAnalysis;

using LibCsBaseControls;
using LibCsControls;
using LibCsControls.ValidateableControls.ValueEditor;

using ObraLix.ViewModels.Configuration.FuelPump.Params;

namespace GasKitUI.Views.Configuration.FuelPump.Editor.Params
{
	[ViewModelType(typeof(TA_KZNParamsViewModel))]
	public partial class TA_KZNParamsControl
	{
		[ExcludeFromCodeCoverage]
		public TA_KZNParamsControl()
		{
			// Builds the elements declared in the paired XAML markup.
			InitializeComponent();
		}
	}
}
