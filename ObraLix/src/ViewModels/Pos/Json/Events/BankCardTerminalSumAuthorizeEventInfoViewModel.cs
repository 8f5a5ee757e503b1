/*
 * Shows a bank card terminal sum authorization event and turns its terminal id and pay mode id
 * into objects. Instead of a single lookup, the constructor creates two ManagerBasedItemMapper
 * objects. Each mapper gets an id, a fallback instance, a setter callback and a manager. Both are
 * registered as disposables, so they are released along with the view model. The setters store the
 * resolved object and raise a change notification, so BankCardTerminal and PayMode can change
 * after construction. The remaining fields come straight from the record.
 */
using System;

using ObraLix.Models.Common;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.BankCardTerminal;
using ObraLix.Models.Pos.PayMode;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class BankCardTerminalSumAuthorizeEventInfoViewModel : GkViewModelBase
    {
        #region Данные
        private readonly IBankCardTerminalSumAuthorizeEventInfo m_Info;
        private readonly IBankCardTerminalManager m_BankCardTerminalManager;
        private readonly IPayModeManager m_PayModeManager;
        #endregion
        #region Конструктор
        public BankCardTerminalSumAuthorizeEventInfoViewModel(IBankCardTerminalSumAuthorizeEventInfo Info, IBankCardTerminalManager BankCardTerminalManager, IPayModeManager PayModeManager)
        {
            Catel.Argument.IsNotNull("Info", Info);
            Catel.Argument.IsNotNull("BankCardTerminalManager", BankCardTerminalManager);
            Catel.Argument.IsNotNull("PayModeManager", PayModeManager);

            m_Info = Info;
            m_BankCardTerminalManager = BankCardTerminalManager;
            m_PayModeManager = PayModeManager;

            // The property stays null until the mapper calls BankCardTerminalSetter.
            RegisterDisposable(new ManagerBasedItemMapper<IBankCardTerminal, CoreCs.BaseTypes.CBankCardTerminal>(m_Info.BankCardTerminalId, NullBankCardTerminal.Instance, BankCardTerminalSetter, m_BankCardTerminalManager));
            RegisterDisposable(new ManagerBasedItemMapper<IPayMode, CoreCs.BaseTypes.CPayMode>(m_Info.PayModeId, NullPayMode.Instance, PayModeSetter, m_PayModeManager));
        }

        private void PayModeSetter(IPayMode PayMode)
        {
            this.PayMode = PayMode;
            // The property is named by a string literal, so renaming PayMode means updating this
            // literal as well.
            RaisePropertyChanged("PayMode");
        }

        private void BankCardTerminalSetter(IBankCardTerminal BankCardTerminal)
        {
            this.BankCardTerminal = BankCardTerminal;
            RaisePropertyChanged("BankCardTerminal");
        }
        #endregion
        #region Интерфейс

        #region IBankCardTerminalSumAuthorizeEventInfo
        public IBankCardTerminal BankCardTerminal { get; private set; }

        public IPayMode PayMode { get; private set; }

        public Nullable<double> Sum { get { return m_Info.Sum; } }
        public string CardNumber { get { return m_Info.CardNumber; } }
        public string TransactionId { get { return m_Info.TransactionId; } }
        public string AdditionalData { get { return m_Info.AdditionalData; } }
        #endregion

        #endregion
    }
}
