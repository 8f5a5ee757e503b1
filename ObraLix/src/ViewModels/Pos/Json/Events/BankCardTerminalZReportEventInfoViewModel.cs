/*
 * Shows a bank card terminal Z-report event and passes the day sum and comment through from the
 * record. A ManagerBasedItemMapper, registered as a disposable, resolves the terminal id and
 * reports the terminal through BankCardTerminalSetter. The setter stores the terminal and raises a
 * change notification, so the bound BankCardTerminal can change after construction.
 */
using System;

using ObraLix.Models.Common;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.BankCardTerminal;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class BankCardTerminalZReportEventInfoViewModel : GkViewModelBase
    {
        #region Данные
        private readonly IBankCardTerminalZReportEventInfo m_Info;
        private readonly IBankCardTerminalManager m_BankCardTerminalManager;
        #endregion
        #region Конструктор
        public BankCardTerminalZReportEventInfoViewModel(IBankCardTerminalZReportEventInfo Info, IBankCardTerminalManager BankCardTerminalManager)
        {
            Catel.Argument.IsNotNull("Info", Info);
            Catel.Argument.IsNotNull("BankCardTerminalManager", BankCardTerminalManager);

            m_Info = Info;
            m_BankCardTerminalManager = BankCardTerminalManager;

            // For this event the record's id property is TerminalId, not the BankCardTerminalId
            // used by the authorization event.
            RegisterDisposable(new ManagerBasedItemMapper<IBankCardTerminal, CoreCs.BaseTypes.CBankCardTerminal>(m_Info.TerminalId, NullBankCardTerminal.Instance, BankCardTerminalSetter, m_BankCardTerminalManager));
        }

        private void BankCardTerminalSetter(IBankCardTerminal BankCardTerminal)
        {
            this.BankCardTerminal = BankCardTerminal;
            RaisePropertyChanged("BankCardTerminal");
        }
        #endregion
        #region Интерфейс

        #region IBankCardTerminalZReportEventInfo
        public IBankCardTerminal BankCardTerminal { get; private set; }

        public Nullable<double> DaySum { get { return m_Info.DaySum; } }

        public string Comment { get { return m_Info.Comment; } }
        #endregion

        #endregion
    }
}
