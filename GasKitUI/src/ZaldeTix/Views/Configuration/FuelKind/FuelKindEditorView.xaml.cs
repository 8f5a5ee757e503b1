/*
 * WPF code-behind whose attribute names FuelKindEditorViewModel as its view model type; the
 * constructor only loads the XAML and is excluded from coverage.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.FuelKind;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Configuration.FuelKind
{
	/// <summary>
	/// Окно редактирования свойств нефтепродукта.
	/// </summary>
	[ViewModelType(typeof(FuelKindEditorViewModel))]
	public partial class FuelKindEditorView
	{
		[ExcludeFromCodeCoverage]
		public FuelKindEditorView()
		{
			InitializeComponent();
		}
	}
}
