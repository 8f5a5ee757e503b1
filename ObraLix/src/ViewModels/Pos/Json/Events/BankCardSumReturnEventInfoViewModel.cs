/*
 * Holds a bank card sum return event record after checking that it is not null, but exposes none
 * of its fields, so a view bound to it sees only the base view model members.
 */
using CoreCs.BaseTypes;

using ObraLix.Models.Pos.Json.Events;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class BankCardSumReturnEventInfoViewModel : GkViewModelBase
    {
        #region Данные
        private readonly IBankCardSumReturnEventInfo m_Info;
        #endregion
        #region Конструктор
        public BankCardSumReturnEventInfoViewModel(IBankCardSumReturnEventInfo Info)
        {
            Catel.Argument.IsNotNull("Info", Info);

            m_Info = Info;
        }
        #endregion
    }
}
