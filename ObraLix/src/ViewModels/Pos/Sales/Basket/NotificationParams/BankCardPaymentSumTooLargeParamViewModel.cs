/*
 * Exposes the payment sum and the basket sum from the bank-card "payment sum too large"
 * notification params. Params, command factory and log are handed unchanged to the base
 * notification view model.
 */
using Catel.Data;
using CoreCli.Log;
using CoreCs.Events.impl;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
    public class BankCardPaymentSumTooLargeParamViewModel : BaseNotificationParamViewModel<IBankCardPaymentSumTooLargeParams>
    {
        public BankCardPaymentSumTooLargeParamViewModel(IBankCardPaymentSumTooLargeParams Params, IGkCommandFactory CommandFactory, ILog Log)
            : base(Params, CommandFactory, Log)
        {
        }

        public CoreCs.Units.common.v2.concrete.ISum PaymentSum => Params.PaymentSum;
        public CoreCs.Units.common.v2.concrete.ISum BasketSum => Params.BasketSum;
    }

}
