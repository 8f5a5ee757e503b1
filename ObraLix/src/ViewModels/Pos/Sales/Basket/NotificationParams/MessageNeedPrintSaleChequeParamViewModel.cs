/*
 * Exposes the message code of a print-sale-cheque notification to the view, passing the model's
 * value through, while commands and logging come from the base notification view model.
 */
using CoreCli.Log;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	public class MessageNeedPrintSaleChequeParamViewModel : BaseNotificationParamViewModel<IMessageNeedPrintSaleChequeParam>
	{
		public MessageNeedPrintSaleChequeParamViewModel(IMessageNeedPrintSaleChequeParam Params, IGkCommandFactory CommandFactory, ILog Log)
			: base(Params, CommandFactory, Log)
		{
		}

		public IValue<TNotificationMessageCodes>	MessageCode => Params.MessageCode;
	}
}
