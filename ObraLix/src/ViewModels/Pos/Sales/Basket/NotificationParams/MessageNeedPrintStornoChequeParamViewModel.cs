/*
 * Gives the view the notification params with one extra member, MessageCode, read from those
 * params. Every confirmation behaviour comes from the base notification view model.
 */
using VelveTo.SalesManager;
namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	using global::ObraLix.Models.Pos.Sales.Notifications.Params;
	using global::ObraLix.ViewModels.Commands.factories;

	using global::CoreCli.Log;

	using global::VelveTo.SalesManager;

	using global::CoreCs.Values.common.Value;

	using CommandFactoryGasKit = global::ObraLix.ViewModels.Commands.factories.IGkCommandFactory;


	public class MessageNeedPrintStornoChequeParamViewModel:
		BaseNotificationParamViewModel<IMessageNeedPrintStornoChequeParam>
	{
		public
		MessageNeedPrintStornoChequeParamViewModel(IMessageNeedPrintStornoChequeParam Params,
			CommandFactoryGasKit CommandFactory,
			ILog Log)
			: base(Params, CommandFactory, Log)
		{ }
		/// <summary>
		/// Returns the value object the params hold, not a copy of its current value.
		/// </summary>
		public IValue<TNotificationMessageCodes> MessageCode
		{
			get { return Params.MessageCode; }
		}
	} // MessageNeedPrintStornoChequeParamViewModel
} // ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
