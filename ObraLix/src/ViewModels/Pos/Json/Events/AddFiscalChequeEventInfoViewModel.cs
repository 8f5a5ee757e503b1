/*
 * Wraps a fiscal cheque event record for display and passes most of its fields straight through.
 * The constructor uses the two managers to look up the fiscal register and the pay mode by the
 * record's ids, one time only. It copies the register number and the pay mode name into
 * dispatcher-backed values. If either lookup returns null, the matching value is left unset. The
 * lookups are never repeated, so a register or pay mode added to a manager later does not show up
 * here.
 */
using System.Collections.Generic;

using CoreCs.Values.common.Value;

using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.PayMode;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class AddFiscalChequeEventInfoViewModel : GkViewModelBase
    {
        #region Данные
        private readonly IAddFiscalChequeEventInfo m_Info;
        private readonly IFiscalRegManager m_FiscalRegManager;
        private readonly IPayModeManager m_PayModeManager;
        private readonly IFiscalReg m_FiscalReg;
        private readonly IPayMode m_PayMode;

        private readonly DispatcherEditableValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFiscalReg>> m_FiscalRegNum = new DispatcherEditableValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFiscalReg>>();
        private readonly DispatcherEditableValue<string> m_PayModeName = new DispatcherEditableValue<string>();
        #endregion
        #region Конструктор
        public AddFiscalChequeEventInfoViewModel(IAddFiscalChequeEventInfo Info, IFiscalRegManager FiscalRegManager, IPayModeManager PayModeManager)
        {
            // Catel rejects a null argument with an exception, so a bad call fails here and not on
            // a later property read.
            Catel.Argument.IsNotNull("Info", Info);
            Catel.Argument.IsNotNull("FiscalRegManager", FiscalRegManager);
            Catel.Argument.IsNotNull("PayModeManager", PayModeManager);

            m_Info = Info;
            m_FiscalRegManager = FiscalRegManager;
            m_PayModeManager = PayModeManager;
            // FindItem is called only here. Its result is kept in a field and never refreshed.
            m_FiscalReg = m_FiscalRegManager.FindItem(m_Info.FiscalRegId);
            m_PayMode = m_PayModeManager.FindItem(m_Info.PayMode);

            // An unknown id gives null, which leaves FiscalRegNum at the editable value's initial
            // state instead of throwing.
            if (m_FiscalReg != null)
                m_FiscalRegNum.Value = m_FiscalReg.Num.GetVal();
            if (m_PayMode != null)
                m_PayModeName.Value = m_PayMode.Name.GetVal();
        }
        #endregion
        #region Интерфейс

        #region IAddFiscalChequeEventInfo
        public CoreCs.Values.common.Value.IValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CFiscalReg>> FiscalRegNum { get { return m_FiscalRegNum; } }

        public bool Cash { get { return m_Info.Cash; } }

        public int FiscalDocumentNumber { get { return m_Info.FiscalDocumentNumber; } }

        public CoreCs.Values.common.Value.IValue<string> PayModeName { get { return m_PayModeName; } }

        public double CommonSum { get { return m_Info.CommonSum; } }

        public double InpSum { get { return m_Info.InpSum; } }

        public string CardNumber { get { return m_Info.CardNumber; } }

        public string AdditionalInfo { get { return m_Info.AdditionalInfo; } }

        /// <summary>
        /// Returns the record's own list, not a copy, so changes made through it reach the wrapped
        /// record.
        /// </summary>
        public List<IFiscalRegStateSubEventInfo> FiscalRegState { get { return m_Info.FiscalRegState; } }
        #endregion

        #endregion
    }
}
