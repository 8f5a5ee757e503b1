/*
 * Gives the view the card number of a card balance request notification, read straight from the
 * parameter model; adds no state or commands of its own.
 */
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Commands.factories;
using CoreCs.Values.common.Value;
using CoreCli.Log;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
    public class SolroZoCardsGettingCardBalanceParamViewModel : BaseNotificationParamViewModel<ISolroZoCardsGettingCardBalanceParam>
    {
        public SolroZoCardsGettingCardBalanceParamViewModel(ISolroZoCardsGettingCardBalanceParam Param, IGkCommandFactory CommandFactory, ILog Log)
            : base(Param, CommandFactory, Log)
        {
        }

        public IValue<string> CardNumber { get { return Params.CardNumber; } }
    }
}
