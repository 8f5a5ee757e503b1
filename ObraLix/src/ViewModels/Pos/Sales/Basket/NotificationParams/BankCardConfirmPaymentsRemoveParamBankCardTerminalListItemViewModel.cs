/*
 * List item view model that shows the card terminal resolved from a terminal selection context. A
 * ManagerBasedItemMapper created in the constructor looks up the context's terminal id through the
 * manager and pushes each resolved value into BankCardTerminal. The mapper is disposed together
 * with the view model.
 */
namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
    using CoreCs.Values.common.Value;
    using CoreCs.BaseTypes;

    using ObraLix.Models.Common;
    using ObraLix.Models.Pos.BankCardTerminal;

    public class BankCardConfirmPaymentsRemoveParamBankCardTerminalListItemViewModel : GkViewModelBase
    {
        private IBankCardTerminal m_BankCardTerminal;

        public BankCardConfirmPaymentsRemoveParamBankCardTerminalListItemViewModel(
            BankCardTerminalSelectContext        Context,
            IBankCardTerminalManager BankCardTerminalManager
        )
        {
            Catel.Argument.IsNotNull("Context", Context);
            Catel.Argument.IsNotNull("BankCardTerminalManager", BankCardTerminalManager);

            RegisterDisposable(
                new ManagerBasedItemMapper<IBankCardTerminal, CBankCardTerminal>(
                    Context.BankCardTerminal,
                    BctVal => BankCardTerminal = BctVal,
                    BankCardTerminalManager
                )
            );
        }

        public IBankCardTerminal BankCardTerminal
        {
            get
            {
                return m_BankCardTerminal;
            }
            private set
            {
                // Reference check so that PropertyChanged is raised only when the mapper delivers
                // a different terminal.
                if (m_BankCardTerminal == value) return;
                m_BankCardTerminal = value;
                RaisePropertyChanged("BankCardTerminal");
            }
        }
    }
}
