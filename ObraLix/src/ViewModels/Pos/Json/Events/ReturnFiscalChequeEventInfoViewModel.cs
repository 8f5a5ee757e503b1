/*
 * Shows a return-cheque event in the view. The constructor looks up the fiscal register and the
 * pay mode named by the record. It copies the register number and the pay-mode name into
 * dispatcher-backed holders once. The two lookups are independent, so one missing match leaves
 * only its own holder unset. The cash flag, document number, return sum, card number, extra info
 * and register-state list are read from the record on each access.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLix.Models.Pos.Json.Events;
using GkViewModelBase = ObraLix.ViewModels.GkViewModelBase;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLix.Models.Pos.PayMode;


namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class ReturnFiscalChequeEventInfoViewModel : GkViewModelBase
    {
        #region Private members
        private readonly IReturnFiscalChequeEventInfo m_Info;
        private readonly IPayModeManager m_PayModeManager;
        private readonly IFiscalRegManager m_FiscalRegManager;
        private readonly IFiscalReg m_FiscalReg;
        /// <summary>
        /// Resolved once from the record; null when the record's pay mode matches nothing in the
        /// manager.
        /// </summary>
        private readonly IPayMode m_PayMode;
        /// <summary>
        /// Holders written only by the constructor and exposed below as IValue&lt;T&gt;.
        /// </summary>
        private readonly DispatcherEditableValue<string> m_PayModeName = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<Num<CFiscalReg>> m_FiscalRegNum = new DispatcherEditableValue<Num<CFiscalReg>>();
        #endregion

        #region Constructors
        public ReturnFiscalChequeEventInfoViewModel(IReturnFiscalChequeEventInfo Info, IFiscalRegManager FiscalRegManager
            ,IPayModeManager PayModeManager)
        {
            // Checked in the order Info, PayModeManager, FiscalRegManager, so when several
            // arguments are null the first in that order is reported.
            Catel.Argument.IsNotNull("Info", Info);
            Catel.Argument.IsNotNull("PayModeManager", PayModeManager);
            Catel.Argument.IsNotNull("FiscalRegManager", FiscalRegManager);

            m_Info = Info;
            m_FiscalRegManager = FiscalRegManager;
            m_PayModeManager = PayModeManager;
            m_FiscalReg = m_FiscalRegManager.FindItem(m_Info.FiscalRegId);
            // Runs even if the register lookup above found nothing; each lookup only guards its
            // own holder.
            m_PayMode = m_PayModeManager.FindItem(m_Info.PayMode);
            
            if (m_PayMode != null)
            {
                // Copied once; this class does not refresh the name if the pay mode changes later.
                m_PayModeName.Value = m_PayMode.Name.GetVal();
            }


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
        /// Returned exactly as the record stores it, with no link here to PayModeName.
        /// </summary>
        public bool Cash
        {
            get
            {
                return m_Info.Cash;
            }
        }

        public int FiscalDocumentNumber
        {
            get
            {
                return m_Info.FiscalDocumentNumber;
            }
        }

        public double CommonReturnSum
        {
            get
            {
                return m_Info.CommonReturnSum;
            }
        }

        public IValue<string> PayModeName
        {
            get
            {
                return m_PayModeName;
            }
        }

        /// <summary>
        /// Passed through unchanged from the record; no formatting or masking is applied here.
        /// </summary>
        public string CardNumber
        {
            get
            {
                return m_Info.CardNumber;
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
