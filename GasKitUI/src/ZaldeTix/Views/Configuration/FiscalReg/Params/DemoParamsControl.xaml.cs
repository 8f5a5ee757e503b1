/*
 * Code-behind for a WPF control whose attribute declares DemoParamsViewModel as its view model;
 * the constructor only loads the XAML layout.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using ObraLix.ViewModels.Configuration.FiscalReg.Params;
using LibCsBaseControls;
using Catel.MVVM.Views;

namespace GasKitUI.Views.Configuration.FiscalReg.Params
{
	/// <summary>
	/// Контрол дополнительных свойств для демо фискального регистратора.
	/// </summary>
	[ViewModelType(typeof(DemoParamsViewModel))]
	public partial class DemoParamsControl
	{
		[ExcludeFromCodeCoverage]
		public DemoParamsControl()
		{
			// Builds the child elements defined in the XAML markup.
			InitializeComponent();
		}
	}
}
