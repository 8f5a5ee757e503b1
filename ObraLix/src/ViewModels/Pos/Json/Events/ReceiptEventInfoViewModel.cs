/*
 * Shows a receipt event in the view. The constructor resolves the record's fiscal register id
 * through the manager and copies the register's number into a holder once. If no register matches,
 * FiscalRegNum stays unset while the other properties still work. Document number, receipt sum,
 * extra info and the register-state list are read from the record on each access.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Json.Events;
using GkViewModelBase = ObraLix.ViewModels.GkViewModelBase;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Json.SubEvents;


namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class ReceiptEventInfoViewModel : GkViewModelBase
    {
        #region Private members
        private readonly IReceiptEventInfo m_Info;
        private readonly IFiscalRegManager m_FiscalRegManager;
        private readonly IFiscalReg m_FiscalReg;
        /// <summary>
        /// Written only in the constructor and exposed below through IValue&lt;T&gt;.
        /// </summary>
        private readonly DispatcherEditableValue<Num<CFiscalReg>> m_FiscalRegNum = new DispatcherEditableValue<Num<CFiscalReg>>();
        #endregion

        #region Constructors
        public ReceiptEventInfoViewModel(IReceiptEventInfo Info, IFiscalRegManager FiscalRegManager)
        {
            // Catel throws for a null Info or manager before the lookup below uses them.
            Catel.Argument.IsNotNull("Info", Info);
            Catel.Argument.IsNotNull("FiscalRegManager", FiscalRegManager);

            m_Info = Info;
            m_FiscalRegManager = FiscalRegManager;
            // The register is looked up once; a later change to its number does not reach this
            // holder through this class.
            m_FiscalReg = m_FiscalRegManager.FindItem(m_Info.FiscalRegId);

            if (m_FiscalReg != null)
            {
                m_FiscalRegNum.Value = m_FiscalReg.Num.GetVal();
            }
        }
        #endregion

        #region IEventInfo members
        public IValue<Num<CFiscalReg>> FiscalRegNum
        {
            get
            {
                return m_FiscalRegNum;
            }
        }

        /// <summary>
        /// Unlike the nullable values in the pump events, this number and ReceiptSum are always
        /// present on the record.
        /// </summary>
        public int DocumentNumber
        {
            get
            {
                return m_Info.DocumentNumber;
            }
        }

        public double ReceiptSum
        {
            get
            {
                return m_Info.ReceiptSum;
            }
        }

        public string AdditionalInfo
        {
            get
            {
                return m_Info.AdditionalInfo;
            }
        }

        public List<IFiscalRegStateSubEventInfo> FiscalRegState
        {
            get
            {
                // The record's list is returned without a copy.
                return m_Info.FiscalRegState;
            }
        }
        #endregion
    }
}
