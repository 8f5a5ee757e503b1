/*
 * WPF code-behind naming AdastParamsViewModel as its view model type; its constructor only loads
 * the XAML, so coverage skips it.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.FuelPump.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.FuelPump.Editor.Params
{
	/// <summary>
	/// Контрол дополнительных свойств для ТРК.
	/// </summary>
	[ViewModelType(typeof(AdastParamsViewModel))]
	public partial class AdastParamsControl
	{
		[ExcludeFromCodeCoverage]
		public AdastParamsControl()
		{
			InitializeComponent();
		}
	}
}
