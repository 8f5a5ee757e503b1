/*
 * Exposes a bank-card authorization result notification to the view by passing its result code,
 * reply text and long-reply flag straight through from the wrapped parameter model. The pay-mode,
 * command and logging services go unchanged to the shared bank-card base view model.
 */
using CoreCli.Log;
using CoreCs.Events;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
    public class BankCardAuthorizationResultParamViewModel : BaseBankCardParamViewModel<IBankCardAuthorizationResultParam>
    {
        /// <summary>
        /// Adds no state of its own; every property reads the Params object held by the base class.
        /// </summary>
        public BankCardAuthorizationResultParamViewModel(
            IBankCardAuthorizationResultParam Param,
            IPayModeManager PayModeManager,
            IGkCommandFactory CommandFactory,
            ILog Log)
            : base(Param, PayModeManager, CommandFactory, Log)
        {
        }

        /// <summary>
        /// Код результата авторизации
        /// </summary>
        public IValue<CoreCli.Result> Result { get { return Params.Result; } }

        /// <summary>
        /// Ответ на запрос авторизации
        /// </summary>
        public IValue<string> Reply { get { return Params.Reply; } }

        /// <summary>
        /// Признак того, что ответ - "длинный"
        /// </summary>
        public IValue<bool> IsLongReply { get { return Params.IsLongReply; } }
    }
}
