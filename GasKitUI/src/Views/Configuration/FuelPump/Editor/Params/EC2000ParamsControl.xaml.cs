/*
 * Code-behind for the XAML parameters control tagged with EC2000ParamsViewModel as its view-model
 * type, holding only construction.
 */
using System.Diagnostics.CodeAnalysis;

using LibCsBaseControls;
using LibCsControls;
using LibCsControls.ValidateableControls.ValueEditor;

using ObraLix.ViewModels.Configuration.FuelPump.Params;

namespace GasKitUI.Views.Configuration.FuelPump.Editor.Params
{
	[ViewModelType(typeof(EC2000ParamsViewModel))]
	public partial class EC2000ParamsControl
	{
		[ExcludeFromCodeCoverage]
		public EC2000ParamsControl()
		{
			// Builds the elements declared in the paired XAML markup.
			InitializeComponent();
		}
	}
}
