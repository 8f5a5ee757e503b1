using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.FiscalReg;

namespace GasKitUI.Views.Configuration.FiscalReg
{
	/// <summary>
	/// Контрол для элемента списка типов ОП.
	/// </summary>
	[ViewModelType(typeof (PayTypeListItemViewModel))]
	public partial class PayTypeListItemControl
	{
		[ExcludeFromCodeCoverage]
		public PayTypeListItemControl()
		{
			InitializeComponent();
		}
	}
}
