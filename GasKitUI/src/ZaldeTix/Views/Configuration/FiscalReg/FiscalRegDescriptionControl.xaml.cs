using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.Configuration.FiscalReg;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.FiscalReg
{
	/// <summary>
	/// Контрол для отображения свойств ФР, доступных только для чтения.
	/// </summary>
	[ViewModelType(typeof(FiscalRegReadOnlyViewModel))]
	public partial class FiscalRegDescriptionControl
	{
		[ExcludeFromCodeCoverage]
		public FiscalRegDescriptionControl()
		{
			InitializeComponent();
		}
	}
}
