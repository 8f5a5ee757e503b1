using ObraLix.ViewModels.Configuration.PayMode.ChequeTemplate;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.PayMode.ChequeTemplate
{
	/// <summary>
	/// Контрол шаблонов печати для обычных чеков.
	/// </summary>
	[ViewModelType(typeof(ReceiptChequeTemplateViewModel))]
	public class ReceiptChequeTemplateControl : PayModeChequeTemplateControl
	{
		public ReceiptChequeTemplateControl()
		{
		}
	}
}
