/*
 * Adds only MessageCode, taken from the params, to the base notification view model. All confirm,
 * cancel and focus handling stays in the base class.
 */
using VelveTo.SalesManager;
namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
	using global::ObraLix.ViewModels.Commands.factories;
	using global::ObraLix.Models.Pos.Sales.Notifications.Params;

	using global::CoreCli.Log;

	using global::CoreCs.Values.common.Value;
	using global::VelveTo.SalesManager;


	public class MessageNeedStartPumpParamViewModel:
		BaseNotificationParamViewModel<IMessageNeedStartPumpParam>
	{
		public
		MessageNeedStartPumpParamViewModel(IMessageNeedStartPumpParam Params,
			IGkCommandFactory CommandFactory,
			ILog Log)
			: base(Params, CommandFactory, Log)
		{ }
		/// <summary>
		/// Hands out the params' own value object, so the view binds to it directly.
		/// </summary>
		public IValue<TNotificationMessageCodes> MessageCode
		{
			get { return Params.MessageCode; }
		}
	} // MessageNeedStartPumpParamViewModel
} // ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
