/*
 * Passes a generic message notification to the view: its message code and the warning, error,
 * question and confirmation flags are read directly from the wrapped parameter model, with no
 * logic or state of its own.
 */
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using LibCsBaseControls;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.Values.common.Value;
using CoreCli.Log;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
    public class CMessageParamViewModel : BaseNotificationParamViewModel<ICMessageParam>
    {
        public CMessageParamViewModel(ICMessageParam Param, IGkCommandFactory CommandFactory, ILog Log)
            : base(Param, CommandFactory, Log)
        {
        }

        public IValue<TNotificationMessageCodes> MessageCode { get { return Params.MessageCode; } }

        /// <summary>
        /// Each flag is a nullable bool, so a view can tell "not set" apart from false.
        /// </summary>
        public IValue<bool?> IsWarning { get { return Params.IsWarning; } }
        public IValue<bool?> IsError { get { return Params.IsError; } }
        public IValue<bool?> IsQuestion { get { return Params.IsQuestion; } }
        public IValue<bool?> IsConfirmation { get { return Params.IsConfirmation; } }
    }
}
