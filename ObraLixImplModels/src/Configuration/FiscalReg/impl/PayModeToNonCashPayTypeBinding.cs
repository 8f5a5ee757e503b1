/*
 * Holds the mapping from one payment mode of a fiscal register to a non-cash pay type, plus the
 * non-cash pay types the register offers for binding. Construction stores the pay mode and calls
 * Update. UpdateData pulls the current binding and the allowed list from the configurator.
 * SetPayType pushes a new choice to the configurator without editing local values. Two instances
 * are equal when they share the register Id and pay mode.
 */
using System.Collections.Generic;
using Catel.Collections;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLixImpl.Models.Common.impl;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl
{
    using System.Diagnostics;

    [DebuggerDisplay("FrId:{Id}, PayModeId:{PayMode}")]
    class PayModeToNonCashPayTypeBinding : ConfiguratorModel<CFiscalReg, IGkFiscalRegConfigurator>, IPayModeToNonCashPayTypeBinding
    {
        private readonly IGkFiscalRegConfigurator m_GkFiscalRegConfigurator;

        #region construction & destruction
        /// <summary>
        /// Update() comes last so that PayMode and the configurator field are already set when the
        /// binding is looked up.
        /// </summary>
        public PayModeToNonCashPayTypeBinding(Id<CFiscalReg> Id, IGkFiscalRegConfigurator Configurator, ILog Log, Id<CPayMode> PayMode)
            : base(Id: Id, ItemSource: Configurator, Log: Log)
        {
            this.PayMode = PayMode;
            m_GkFiscalRegConfigurator = Configurator;
            Update();
        }

        #endregion

        #region Value
        public Id<CPayMode> PayMode { get; private set; }

        public IValidatableValue<Num<CFrPayType>> PayType
        {
            get { return m_PayType; }
        }

        /// <summary>
        /// Receives the non-cash pay type bound to PayMode; UpdateData writes into this same
        /// object.
        /// </summary>
        private readonly ValidatableValue<Num<CFrPayType>> m_PayType = new ValidatableValue<Num<CFrPayType>>();
        public FastObservableCollection<Num<CFrPayType>>
            AppropriatePayTypesToBind
        {
            get { return m_AppropriatePayTypesToBind; }
        }

        /// <summary>
        /// The instance never changes, only its contents, so views bound to it keep working after
        /// each update.
        /// </summary>
        private readonly FastObservableCollection<Num<CFrPayType>> m_AppropriatePayTypesToBind = new FastObservableCollection<Num<CFrPayType>>();
        #endregion

        #region Methods
        public Result SetPayType(Num<CFrPayType> PayTypeNum)
        {
            // Forwards the register Id, this pay mode and the chosen number; the returned Result
            // is the configurator's.
            return m_GkFiscalRegConfigurator.SetNonCashPayTypeBinding(Id, PayMode, PayTypeNum);
        }
        #endregion

        #region Overrides of ModelBase
        protected override void UpdateData(IGkFiscalRegConfigurator ItemSource)
        {
            // An unknown register or a missing non-cash binding for PayMode ends the refresh with
            // both PayType and the allowed list unchanged.
            IGkFiscalReg Item = ItemSource.FetchItem(Id) as IGkFiscalReg;
            if (Item == null)
                return;
            IGkFiscalRegPayModeToNonCashPayTypeBinding subitem = Item.GetNonCashPayTypeBindings(PayMode);
            if (subitem == null)
                return;
            
            subitem.GetPayType(m_PayType);
            // The allowed list is taken from the register as a whole, not from the binding, and
            // copied into the kept collection.
            Item.GetAppropriateNonCashPayTypesToBind().ReplaceTo(m_AppropriatePayTypesToBind);
        }

        protected override bool Equals(UpdatableModel<CFiscalReg, IGkFiscalRegConfigurator> Other)
        {
            // Non-matching types use the base comparison. Otherwise only Id and PayMode count, so
            // a binding for register 1 and pay mode 4 equals any other with the same pair.
            if (!(Other is PayModeToNonCashPayTypeBinding))
                return base.Equals(Other);
            var cOther = (PayModeToNonCashPayTypeBinding)Other;
            return cOther.Id == Id
                   && cOther.PayMode == PayMode;
        }
        #endregion
    }
}
