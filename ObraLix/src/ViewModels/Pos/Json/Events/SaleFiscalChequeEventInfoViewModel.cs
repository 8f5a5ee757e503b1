/*
 * Presents a fiscal sale cheque event for display. After rejecting null arguments, the constructor
 * resolves three references carried by the event through their managers: the fiscal register, the
 * pay mode and the basket. It copies the register number, pay mode name and basket open time into
 * value holders. Each holder is written only when its lookup returns an item, and only once. The
 * remaining properties pass values straight through from the event info, including nullable sums
 * and a nullable document number.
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
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.PayMode;
using Catel.MVVM;

namespace ObraLix.ViewModels.Pos.Json.Events
{
    public class SaleFiscalChequeEventInfoViewModel : GkViewModelBase
    {
        private readonly ISaleFiscalChequeEventInfo m_SaleFiscalCheque;
        private readonly IPayModeManager m_PayModeManager;
        private readonly IFiscalRegManager m_FiscalRegManager;
        private readonly ISalesBasketManager m_BasketManager;
        private readonly IFiscalReg m_FiscalReg;
        private readonly IBasket m_Basket;
        private readonly IPayMode m_PayMode;

        private readonly DispatcherEditableValue<string> m_PayModeName = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<Num<CFiscalReg>> m_FiscalRegNum = new DispatcherEditableValue<Num<CFiscalReg>>();
        /// <summary>
        /// Nullable so that an absent open time can be held; left unassigned when the basket id
        /// resolves to no basket.
        /// </summary>
        private readonly DispatcherEditableValue<DateTime?> m_BasketOpenTime = new DispatcherEditableValue<DateTime?>();

        /// <summary>
        /// Takes a basket manager in addition to the register and pay mode managers used by the
        /// non-fiscal cheque view models.
        /// </summary>
        public SaleFiscalChequeEventInfoViewModel(ISaleFiscalChequeEventInfo SaleFiscalCheque, IFiscalRegManager FiscalRegManager, IPayModeManager PayModeManager, ISalesBasketManager BasketManager)
        {
            Argument.IsNotNull(() => SaleFiscalCheque);
            Argument.IsNotNull(() => PayModeManager);
            Argument.IsNotNull(() => FiscalRegManager);
            Argument.IsNotNull(() => BasketManager);

            this.m_SaleFiscalCheque = SaleFiscalCheque;
            this.m_FiscalRegManager = FiscalRegManager;
            this.m_PayModeManager = PayModeManager;
            this.m_BasketManager = BasketManager;

            m_FiscalReg = m_FiscalRegManager.FindItem(m_SaleFiscalCheque.FiscalRegId);
            m_PayMode = m_PayModeManager.FindItem(m_SaleFiscalCheque.PayMode);

            // The basket id is looked up separately from the register and pay mode; a null result
            // only skips the open time below.
            m_Basket = m_BasketManager.FindItem(m_SaleFiscalCheque.Basket);

            if (m_PayMode != null) { m_PayModeName.Value = m_PayMode.Name.GetVal(); }
            if (m_FiscalReg != null) { m_FiscalRegNum.Value = m_FiscalReg.Num.GetVal(); }
            // Each guard is independent, so one failed lookup does not stop the others from
            // filling their holders.
            if (m_Basket != null) { m_BasketOpenTime.Value = m_Basket.OpenTime.GetVal(); }
        }

        /// <summary>
        /// Gets the Basket value.
        /// </summary>
        public Id<CBasket> Basket
        {
            // Returns the raw basket id from the event even when the basket lookup failed, so the
            // id can still be shown.
            get { return m_SaleFiscalCheque.Basket; }
        }

        public IValue<DateTime?> BasketOpenTime
        {
            get { return m_BasketOpenTime; }
        }

        public IValue<Num<CFiscalReg>> FiscalRegNum
        {
            get { return m_FiscalRegNum; }
        }

        /// <summary>
        /// Gets the Cash value.
        /// </summary>
        public Boolean Cash
        {
            get { return m_SaleFiscalCheque.Cash; }
        }

        /// <summary>
        /// Gets the FiscalDocumentNumber value.
        /// </summary>
        public Int32? FiscalDocumentNumber
        {
            // Nullable pass-through: null reaches the view unchanged when the event carries no
            // fiscal document number.
            get { return m_SaleFiscalCheque.FiscalDocumentNumber; }
        }

        /// <summary>
        /// Gets the PayModeName value.
        /// </summary>

        public IValue<String> PayModeName
        {
            get { return m_PayModeName; }
        }

        /// <summary>
        /// Gets the CommonSum value.
        /// </summary>
        public Double? CommonSum
        {
            // CommonSum and InpSum are nullable here, unlike in the non-fiscal cheque events, so a
            // binding must cope with null.
            get { return m_SaleFiscalCheque.CommonSum; }
        }

        /// <summary>
        /// Gets the InpSum value.
        /// </summary>
        public Double? InpSum
        {
            get { return m_SaleFiscalCheque.InpSum; }
        }

        /// <summary>
        /// Gets the CardNumber value.
        /// </summary>
        public String CardNumber
        {
            get { return m_SaleFiscalCheque.CardNumber; }
        }

        /// <summary>
        /// Gets the AdditionalInfo value.
        /// </summary>
        public String AdditionalInfo
        {
            get { return m_SaleFiscalCheque.AdditionalInfo; }
        }

        /// <summary>
        /// Gets the FiscalRegs value.
        /// </summary>
        public List<IFiscalRegStateSubEventInfo> FiscalRegs
        {
            get { return m_SaleFiscalCheque.FiscalRegs; }
        }
    }
}
