/*
 * Presents the step before a bank-card authorization for a sum, and tracks which terminal that
 * authorization will use. The constructor hands the terminal id from the parameter model to a
 * manager-based mapper, which reports the terminal object through UpdateBankCardTerminal. The
 * BankCardTerminal property then notifies the view, and the mapper is registered for disposal with
 * the view model.
 */
using CoreCli.Log;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.BankCardTerminal;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Commands.factories;
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Events;
using ObraLix.Models.Pos.Sales.Notifications;
using CoreCs.Values.common.Value;
using CoreCs.Builders;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
    public class BankCardPrepareForSumAuthorizationParamViewModel : BaseBankCardParamViewModel<IBankCardPrepareForSumAuthorizationParam>
    {
        public BankCardPrepareForSumAuthorizationParamViewModel(
            IBankCardPrepareForSumAuthorizationParam Param,
            IBankCardTerminalManager BankCardTerminalManager,
            IPayModeManager PayModeManager,
            IGkCommandFactory CommandFactory,
            ILog Log)
            : base(Param, PayModeManager, CommandFactory, Log)
        {
            // Checked here because the manager is used only by the mapper below, not by the base
            // class.
            Argument.IsNotNull("BankCardTerminalManager", BankCardTerminalManager);

            RegisterDisposable(new ManagerBasedItemMapper<IBankCardTerminal, CBankCardTerminal>(
                Param.BankCardTerminalId,
                UpdateBankCardTerminal,
                BankCardTerminalManager));
        }

        private IBankCardTerminal m_BankCardTerminal;
        /// <summary>
        /// Бердминал, на котором будет осуществляться авторизация.
        /// Если не задан - авторизация на терминале, привязанном к кассе
        /// </summary>
        public IBankCardTerminal BankCardTerminal
        {
            get { return m_BankCardTerminal; }
            private set
            {
                // Assigning the same terminal again raises no change notification.
                if (m_BankCardTerminal == value)
                    return;

                m_BankCardTerminal = value;
                RaisePropertyChanged("BankCardTerminal");
            }
        }

        /// <summary>
        /// Callback for the mapper; it goes through the private setter so that the view is
        /// notified.
        /// </summary>
        private void UpdateBankCardTerminal(IBankCardTerminal NewBankCardTerminal)
        {
            BankCardTerminal = NewBankCardTerminal;
        }
    }
}
