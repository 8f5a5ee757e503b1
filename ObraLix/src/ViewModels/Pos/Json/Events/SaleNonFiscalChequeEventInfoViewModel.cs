/*
 * Presents a non-fiscal sale cheque event. The constructor checks that the event and both managers
 * are non-null and resolves the event's fiscal register id and pay mode id to items. It stores the
 * register number and pay mode name in value holders when those items exist. The other properties
 * return event fields directly on each read.
 */
using System;
using System.Collections.Generic;
using CoreCs.Values.common.Value;
using Catel;
using Catel.IoC;
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.SubEvents;
using ObraLix.Models.Pos.Json.Events;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.PayMode;
using Catel.MVVM;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class SaleNonFiscalChequeEventInfoViewModel : GkViewModelBase
    {
        /// <summary>
        /// Source for every pass-through property; it is read on each access, with no cached copy.
        /// </summary>
        private readonly ISaleNonFiscalChequeEventInfo m_Info;
        private readonly IPayModeManager m_PayModeManager;
        private readonly IFiscalRegManager m_FiscalRegManager;
        private readonly IFiscalReg m_FiscalReg;
        private readonly IPayMode m_PayMode;

        private readonly DispatcherEditableValue<string> m_PayModeName = new DispatcherEditableValue<string>();
        /// <summary>
        /// Set at most once, in the constructor, and only when the register lookup finds an item.
        /// </summary>
        private readonly DispatcherEditableValue<Num<CFiscalReg>> m_FiscalRegNum = new DispatcherEditableValue<Num<CFiscalReg>>();

        public SaleNonFiscalChequeEventInfoViewModel(ISaleNonFiscalChequeEventInfo Info, IFiscalRegManager FiscalRegManager, IPayModeManager PayModeManager)
        {
            Argument.IsNotNull(() => Info);
            Argument.IsNotNull(() => PayModeManager);
            Argument.IsNotNull(() => FiscalRegManager);

            this.m_Info = Info;
            this.m_FiscalRegManager = FiscalRegManager;
            this.m_PayModeManager = PayModeManager;

            // Both lookups go through the manager fields stored just above, so those assignments
            // must come first.
            m_FiscalReg = m_FiscalRegManager.FindItem(m_Info.FiscalRegId);
            m_PayMode = m_PayModeManager.FindItem(m_Info.PayMode);

            if (m_PayMode != null)
            {
                m_PayModeName.Value = m_PayMode.Name.GetVal();
            }
            // A missing register leaves the number holder unassigned rather than failing creation
            // of the view model.
            if (m_FiscalReg != null)
            {
                m_FiscalRegNum.Value = m_FiscalReg.Num.GetVal();
            }
        }

        public IValue<Num<CFiscalReg>> FiscalRegNum
        {
            get { return m_FiscalRegNum; }
        }

        // DocumentNumber: Int

        /// <summary>
        /// Gets the DocumentNumber value.
        /// </summary>
        public Int32 DocumentNumber
        {
            get { return m_Info.DocumentNumber; }
        }

        /// <summary>
        /// Binds the view to the holder filled in the constructor, not to a lookup made at read
        /// time.
        /// </summary>
        public IValue<String> PayModeName
        {
            get { return m_PayModeName; }
        }

        /// <summary>
        /// Gets the CommonSum value.
        /// </summary>
        public Double CommonSum
        {
            get { return m_Info.CommonSum; }
        }

        /// <summary>
        /// Gets the CardNumber value.
        /// </summary>
        public String CardNumber
        {
            get { return m_Info.CardNumber; }
        }

        /// <summary>
        /// Gets the AdditionalInfo value.
        /// </summary>
        public String AdditionalInfo
        {
            get { return m_Info.AdditionalInfo; }
        }

        /// <summary>
        /// Gets the FiscalRegState value.
        /// </summary>
        public List<IFiscalRegStateSubEventInfo> FiscalRegState
        {
            // Hands out the event's own list, so edits made through this property change the event
            // data.
            get { return m_Info.FiscalRegState; }
        }
    }
}
