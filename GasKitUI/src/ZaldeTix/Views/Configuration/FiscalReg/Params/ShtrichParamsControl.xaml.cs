/*
 * WPF code-behind naming ShtrichParamsViewModel as its view model type; its constructor only loads
 * the XAML, so coverage skips it.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.FiscalReg.Params;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.FiscalReg.Params
{
	/// <summary>
	/// Контрол дополнительных свойств для штриха.
	/// </summary>
	[ViewModelType(typeof (ShtrichParamsViewModel))]
	public partial class ShtrichParamsControl
	{
		[ExcludeFromCodeCoverage]
		public ShtrichParamsControl()
		{
			InitializeComponent();
		}
	}
}
