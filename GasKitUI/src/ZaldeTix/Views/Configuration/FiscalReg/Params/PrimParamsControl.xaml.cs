/*
 * WPF code-behind whose attribute names PrimParamsViewModel as its view model type; the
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
	/// Контрол дополнительных свойств для прима.
	/// </summary>
	[ViewModelType(typeof (PrimParamsViewModel))]
	public partial class PrimParamsControl
	{
		[ExcludeFromCodeCoverage]
		public PrimParamsControl()
		{
			InitializeComponent();
		}
	}
}
