/*
 * Shows an encashment event and resolves the fiscal register number from the register id. The
 * constructor looks the register up once through the fiscal register manager. If the register is
 * found, its number is copied into a dispatcher-backed value; otherwise FiscalRegNum stays unset.
 * Document number, encashment sum, the Number string, additional info and the register state list
 * come straight from the record.
 */
using System.Collections.Generic;

using CoreCs.Values.common.Value;

using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLix.Models.Pos.FiscalReg;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class EncashmentEventInfoViewModel : GkViewModelBase
    {
        #region Данные
        private readonly IEncashmentEventInfo m_Info;
        private readonly IFiscalRegManager m_FiscalRegManager;
        private readonly IFiscalReg m_FiscalReg;

        private readonly DispatcherEditableValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFiscalReg>> m_FiscalRegNum = new DispatcherEditableValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFiscalReg>>();
        #endregion
        #region Конструктор
        public EncashmentEventInfoViewModel(IEncashmentEventInfo Info, IFiscalRegManager FiscalRegManager)
        {
            Catel.Argument.IsNotNull("Info", Info);
            Catel.Argument.IsNotNull("FiscalRegManager", FiscalRegManager);

            m_Info = Info;
            m_FiscalRegManager = FiscalRegManager;
            // The lookup runs only in the constructor, so a register added to the manager later is
            // not reflected.
            m_FiscalReg = m_FiscalRegManager.FindItem(m_Info.FiscalRegId);

            if (m_FiscalReg != null)
                m_FiscalRegNum.Value = m_FiscalReg.Num.GetVal();
        }
        #endregion
        #region Интерфейс

        #region IEncashmentEventInfo
        public CoreCs.Values.common.Value.IValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFiscalReg>> FiscalRegNum { get { return m_FiscalRegNum; } }

        public int DocumentNumber { get { return m_Info.DocumentNumber; } }

        public double EncashmentSum { get { return m_Info.EncashmentSum; } }

        public string Number { get { return m_Info.Number; } }

        public string AdditionalInfo { get { return m_Info.AdditionalInfo; } }

        /// <summary>
        /// Returns the record's own list, so callers share it with the record.
        /// </summary>
        public List<IFiscalRegStateSubEventInfo> FiscalRegState { get { return m_Info.FiscalRegState; } }
        #endregion

        #endregion
    }
}
