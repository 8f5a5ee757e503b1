/*
 * WPF code-behind whose attribute names FelixParamsViewModel as its view model type; the
 * constructor only loads the XAML, so it is excluded from coverage.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using ObraLix.ViewModels.Configuration.FiscalReg.Params;
using LibCsBaseControls;
using Catel.MVVM.Views;

namespace GasKitUI.Views.Configuration.FiscalReg.Params
{
	/// <summary>
	/// Контрол дополнительных свойств для фликса.
	/// </summary>
	[ViewModelType(typeof(FelixParamsViewModel))]
	public partial class FelixParamsControl
	{
		[ExcludeFromCodeCoverage]
		public FelixParamsControl()
		{
			InitializeComponent();
		}
	}
}
