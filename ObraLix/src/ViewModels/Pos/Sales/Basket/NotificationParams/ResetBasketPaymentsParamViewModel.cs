/*
 * Notification parameter view model for resetting basket payments. It adds no members and only
 * passes params, command factory and log to the base notification view model.
 */
using Catel.Data;
using CoreCli.Log;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
    public class ResetBasketPaymentsParamViewModel : BaseNotificationParamViewModel<IResetBasketPaymentsParam>
    {
        public ResetBasketPaymentsParamViewModel(IResetBasketPaymentsParam Params, IGkCommandFactory CommandFactory, ILog Log)
            : base(Params, CommandFactory, Log)
        {
        }
    }
}
