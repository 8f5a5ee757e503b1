using ObraLix.ViewModels.Configuration.PayMode.ChequeTemplate;
using LibCsBaseControls;

namespace GasKitUI.Views.Configuration.PayMode.ChequeTemplate
{
	/// <summary>
	/// Контрол шаблонов печати для служебных чеков.
	/// </summary>
	[ViewModelType(typeof (NonFiscalChequeTemplateViewModel))]
	public class NonFiscalChequeTemplateControl : PayModeChequeTemplateControl
	{
		public NonFiscalChequeTemplateControl()
		{
		}
	}
}
