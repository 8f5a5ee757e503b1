using System.Diagnostics.CodeAnalysis;
using LibCsBaseControls;
using ObraLix.ViewModels.Configuration.FiscalReg;

namespace GasKitUI.Views.Configuration.FiscalReg
{
	/// <summary>
	/// Контрол для элемента списка привязок для ОП.
	/// </summary>
	[ViewModelType(typeof(PayTypeToPayModeBindingListItemViewModel))]
	public partial class PayTypeToPayModeBindingListItemControl
	{
		[ExcludeFromCodeCoverage]
		public PayTypeToPayModeBindingListItemControl()
		{
			InitializeComponent();
		}
	}
}
