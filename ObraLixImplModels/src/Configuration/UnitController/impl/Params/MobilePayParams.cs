/*
 * Mirrors one unit controller's mobile-payment settings as bindable values and option lists, and
 * sends edits back through the configurator. UpdateImpl fetches the controller by Id and lets its
 * mobile-pay parameter object fill each value in place. It then refreshes the option collections
 * and derives three flags from the app kind. Setters and the two check actions only forward to the
 * configurator kept by the constructor and change no local state, so a new setting appears here
 * only after UpdateImpl reads it back. Every value and collection instance is created once and
 * never replaced, so bindings to them stay valid across updates.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Catel.Data;
using Catel.Logging;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.Configurator.UnitController;
using ObraLix.Models.Configuration.UnitController.Params;

namespace ObraLixImpl.Models.Configuration.UnitController.impl.Params
{
    public class MobilePayParams: ParamsBase, IMobilePayParams
    {
        #region Fip

        /// <summary>
        /// All fields are readonly: UpdateImpl writes into these instances instead of swapping
        /// them, so a view bound to a property keeps seeing current data.
        /// </summary>
        private readonly ValidatableValue<TUnitControllerMobilePayAppKind?> m_MobilePayAppKind = new ValidatableValue<TUnitControllerMobilePayAppKind?>();
        private readonly ValidatableValue<string> m_MobilePayServerUrl = new ValidatableValue<string>();
        private readonly ValidatableValue<string> m_MobilePaySsl = new ValidatableValue<string>();
        private readonly ValidatableValue<Id<CPayMode>> m_DefaultPayModeId = new ValidatableValue<Id<CPayMode>>();
        /// <summary>
        /// Not read from the controller; UpdateImpl computes it from the app kind once the kind has
        /// been fetched.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsNeedFiscalReg = new ValidatableValue<bool?>();
        private readonly ValidatableValue<Id<CFiscalReg>> m_FiscalRegId = new ValidatableValue<Id<CFiscalReg>>();
        /// <summary>
        /// Derived like m_IsNeedFiscalReg, but from a narrower set of app kinds.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsNeedSbpParams = new ValidatableValue<bool?>();
        private readonly ValidatableValue<Id<CBankCardTerminal>> m_SbpBankCardTerminalId = new ValidatableValue<Id<CBankCardTerminal>>();
        private readonly ValidatableValue<Id<CPayMode>> m_SbpPaymentPayModeId = new ValidatableValue<Id<CPayMode>>();
        /// <summary>
        /// Derived as well, and true for only one app kind.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsNeedBankPayParams = new ValidatableValue<bool?>();
        private readonly ValidatableValue<Id<CBankCardTerminal>> m_BankCard1TerminalId = new ValidatableValue<Id<CBankCardTerminal>>();
        private readonly ValidatableValue<Id<CPayMode>> m_BankCard1PaymentPayModeId = new ValidatableValue<Id<CPayMode>>();
        private readonly ValidatableValue<Id<CBankCardTerminal>> m_BankCard2TerminalId = new ValidatableValue<Id<CBankCardTerminal>>();
        private readonly ValidatableValue<Id<CPayMode>> m_BankCard2PaymentPayModeId = new ValidatableValue<Id<CPayMode>>();
        private readonly ValidatableValue<bool?> m_IsNeedPrintCheque = new ValidatableValue<bool?>();
        /// <summary>
        /// Unlike the other settings, this is assigned a plain bool returned by the parameter
        /// object rather than filled by a Get call, and no setter here writes it.
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_IsUseIdleTimeoutMinute = new DispatcherEditableValue<bool>();
        private readonly ValidatableValue<uint?> m_IdleTimeoutMinute = new ValidatableValue<uint?>();
        /// <summary>
        /// The Appropriate* collections hold the choices offered for the matching setting;
        /// UpdateImpl refreshes them through UpdateList and never replaces them.
        /// </summary>
        private readonly Catel.Collections.FastObservableCollection<TUnitControllerMobilePayAppKind?> m_AppropriateMobilePayAppKinds = new Catel.Collections.FastObservableCollection<TUnitControllerMobilePayAppKind?>();
        private readonly Catel.Collections.FastObservableCollection<Id<CPayMode>> m_AppropriateDefaultPayModes = new Catel.Collections.FastObservableCollection<Id<CPayMode>>();
        private readonly Catel.Collections.FastObservableCollection<Id<CFiscalReg>> m_AppropriateFiscalRegs = new Catel.Collections.FastObservableCollection<Id<CFiscalReg>>();
        private readonly Catel.Collections.FastObservableCollection<Id<CBankCardTerminal>> m_AppropriateSbpBankCardTerminals = new Catel.Collections.FastObservableCollection<Id<CBankCardTerminal>>();
        private readonly Catel.Collections.FastObservableCollection<Id<CPayMode>> m_AppropriateSbpPaymentPayModes = new Catel.Collections.FastObservableCollection<Id<CPayMode>>();
        private readonly Catel.Collections.FastObservableCollection<Id<CBankCardTerminal>> m_AppropriateNonSbpBankCardTerminals = new Catel.Collections.FastObservableCollection<Id<CBankCardTerminal>>();
        private readonly Catel.Collections.FastObservableCollection<Id<CPayMode>> m_AppropriateNonSbpPaymentPayModes = new Catel.Collections.FastObservableCollection<Id<CPayMode>>();
        /// <summary>
        /// The three check values report a device check started by CheckDeviceState; UpdateImpl
        /// reads them at the very end.
        /// </summary>
        private readonly ValidatableValue<Result?> m_CurrentCheckState = new ValidatableValue<Result?>();
        private readonly ValidatableValue<bool?> m_IsCheckRunning = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_CanStartCheck = new ValidatableValue<bool?>();
        #endregion

        #region Params

        /// <summary>
        /// Editable settings are exposed as IValidatableValue, while IsUseIdleTimeoutMinute and the
        /// check-state values are exposed only as IValue.
        /// </summary>
        public IValidatableValue<TUnitControllerMobilePayAppKind?> MobilePayAppKind { get { return m_MobilePayAppKind; } }
        public IValidatableValue<string> MobilePayServerUrl { get { return m_MobilePayServerUrl; } }
        public IValidatableValue<string> MobilePaySsl { get { return m_MobilePaySsl; } }
        public IValidatableValue<Id<CPayMode>> DefaultPayModeId { get { return m_DefaultPayModeId; } }
        public IValidatableValue<bool?> IsNeedFiscalReg { get { return m_IsNeedFiscalReg; } }
        public IValidatableValue<Id<CFiscalReg>> FiscalRegId { get { return m_FiscalRegId; } }
        public IValidatableValue<bool?> IsNeedSbpParams { get { return m_IsNeedSbpParams; } }
        public IValidatableValue<Id<CBankCardTerminal>> SbpBankCardTerminalId { get { return m_SbpBankCardTerminalId; } }
        public IValidatableValue<Id<CPayMode>> SbpPaymentPayModeId { get { return m_SbpPaymentPayModeId; } }
        public IValidatableValue<bool?> IsNeedBankPayParams { get { return m_IsNeedBankPayParams; } }
        public IValidatableValue<Id<CBankCardTerminal>> BankCard1TerminalId { get { return m_BankCard1TerminalId; } }
        public IValidatableValue<Id<CPayMode>> BankCard1PaymentPayModeId { get { return m_BankCard1PaymentPayModeId; } }
        public IValidatableValue<Id<CBankCardTerminal>> BankCard2TerminalId { get { return m_BankCard2TerminalId; } }
        public IValidatableValue<Id<CPayMode>> BankCard2PaymentPayModeId { get { return m_BankCard2PaymentPayModeId; } }
        public IValidatableValue<bool?> IsNeedPrintCheque { get { return m_IsNeedPrintCheque; } }
        public IValue<bool> IsUseIdleTimeoutMinute { get { return m_IsUseIdleTimeoutMinute; } }
        public IValidatableValue<uint?> IdleTimeoutMinute { get { return m_IdleTimeoutMinute; } }
        public ObservableCollection<TUnitControllerMobilePayAppKind?> AppropriateMobilePayAppKinds { get { return m_AppropriateMobilePayAppKinds; } }
        public ObservableCollection<Id<CPayMode>> AppropriateDefaultPayModes { get { return m_AppropriateDefaultPayModes; } }
        public ObservableCollection<Id<CFiscalReg>> AppropriateFiscalRegs { get { return m_AppropriateFiscalRegs; } }
        public ObservableCollection<Id<CBankCardTerminal>> AppropriateSbpBankCardTerminals { get { return m_AppropriateSbpBankCardTerminals; } }
        public ObservableCollection<Id<CPayMode>> AppropriateSbpPaymentPayModes { get { return m_AppropriateSbpPaymentPayModes; } }
        public ObservableCollection<Id<CBankCardTerminal>> AppropriateNonSbpBankCardTerminals { get { return m_AppropriateNonSbpBankCardTerminals; } }
        public ObservableCollection<Id<CPayMode>> AppropriateNonSbpPaymentPayModes { get { return m_AppropriateNonSbpPaymentPayModes; } }
        /// <summary>
        /// The check-state properties expose read-only IValue views; callers start or stop a check
        /// through the action methods instead of writing these values.
        /// </summary>
        public IValue<Result?> CurrentCheckState { get { return m_CurrentCheckState; } }
        public IValue<bool?> IsCheckRunning { get { return m_IsCheckRunning; } }
        public IValue<bool?> CanStartCheck { get { return m_CanStartCheck; } }

        #endregion

        #region Constructors

        /// <summary>
        /// The same configurator goes to the base class and is also kept for the setters and
        /// actions, which address this controller by Id.
        /// </summary>
        public MobilePayParams(Id<CUnitController> Id,
                               IGkUnitControllerConfigurator ItemSource)
            : base(Id, ItemSource)
        {
            m_UnitControllerConfigurator = ItemSource;
        }

        #endregion

        #region IMobilePayParams members

        #region Params Getters

        protected override void UpdateImpl(IGkUnitControllerConfigurator ItemSource)
        {
            // The "as" cast gives null when the fetched item is not an IGkUnitController;
            // returning then leaves every value and collection exactly as the last update left
            // them.
            var unitController = ItemSource.FetchItem(Id) as IGkUnitController;
            if (unitController == null) return;
            var c = unitController.GetMobilePayParams();
            // A controller without mobile-pay parameters is treated the same way: nothing is
            // cleared.
            if (c == null) return;
            // Each Get call receives the value object itself and fills it, rather than returning a
            // new value.
            c.GetMobilePayAppKind(m_MobilePayAppKind);
            c.GetMobilePayServerUrl(m_MobilePayServerUrl);
            c.GetMobilePaySsl(m_MobilePaySsl);
            c.GetDefaultPayModeId(m_DefaultPayModeId);
            c.GetFiscalRegId(m_FiscalRegId);
            c.GetSbpBankCardTerminalId(m_SbpBankCardTerminalId);
            c.GetSbpPaymentPayModeId(m_SbpPaymentPayModeId);
            c.GetBankCard1TerminalId(m_BankCard1TerminalId);
            c.GetBankCard1PaymentPayModeId(m_BankCard1PaymentPayModeId);
            c.GetBankCard2TerminalId(m_BankCard2TerminalId);
            c.GetBankCard2PaymentPayModeId(m_BankCard2PaymentPayModeId);
            c.GetfNeedPrintCheque(m_IsNeedPrintCheque);
            // Assigned directly, because this value is a DispatcherEditableValue filled from a
            // returned bool.
            m_IsUseIdleTimeoutMinute.Value = c.GetIsUseIdleTimeoutMinute();
            c.GetIdleTimeoutMinute(m_IdleTimeoutMinute);
            var mobilePayAppKinds = c.GetAppropriateMobilePayAppKinds();
            // The bound collection is handed to UpdateList together with the fresh list, so the
            // collection object stays the same one the view holds.
            ObraLix.Models.Helpers.UpdateModelHelper.UpdateList(m_AppropriateMobilePayAppKinds, mobilePayAppKinds);
            var defaultPayModes = c.GetAppropriateDefaultPayModes();
            ObraLix.Models.Helpers.UpdateModelHelper.UpdateList(m_AppropriateDefaultPayModes, defaultPayModes);
            // Fiscal registers are taken from the unit controller itself, not from its mobile-pay
            // parameter object.
            var fiscalRegs = unitController.GetAppropriateFiscalRegs();
            ObraLix.Models.Helpers.UpdateModelHelper.UpdateList(m_AppropriateFiscalRegs, fiscalRegs);
            var sbpBankCardTerminals = c.GetAppropriateSbpBankCardTerminals();
            ObraLix.Models.Helpers.UpdateModelHelper.UpdateList(m_AppropriateSbpBankCardTerminals, sbpBankCardTerminals);
            var sbpPaymentPayMode = c.GetAppropriateSbpPaymentPayModes();
            ObraLix.Models.Helpers.UpdateModelHelper.UpdateList(m_AppropriateSbpPaymentPayModes, sbpPaymentPayMode);
            var nonSbpBankCardTerminals = c.GetAppropriateNonSbpBankCardTerminals();
            ObraLix.Models.Helpers.UpdateModelHelper.UpdateList(m_AppropriateNonSbpBankCardTerminals, nonSbpBankCardTerminals);
            var nonSbpPaymentPayMode = c.GetAppropriateNonSbpPaymentPayModes();
            ObraLix.Models.Helpers.UpdateModelHelper.UpdateList(m_AppropriateNonSbpPaymentPayModes, nonSbpPaymentPayMode);

            // The && short-circuits, so the kind is compared only when HasValue() is true;
            // otherwise all three flags become false. Example: DsPos gives fiscal true, SBP false
            // and bank false, while GPOS makes all three true.
            m_IsNeedFiscalReg.Value = m_MobilePayAppKind.HasValue() &&
                                      (m_MobilePayAppKind.Value.Value == TUnitControllerMobilePayAppKind.Mpks ||
                                       m_MobilePayAppKind.Value.Value == TUnitControllerMobilePayAppKind.GPOS ||
                                       m_MobilePayAppKind.Value.Value == TUnitControllerMobilePayAppKind.DsPos);
            // Mpks or GPOS: true. DsPos and any other kind: false.
            m_IsNeedSbpParams.Value = m_MobilePayAppKind.HasValue() && 
                                      (m_MobilePayAppKind.Value.Value == TUnitControllerMobilePayAppKind.Mpks ||
                                       m_MobilePayAppKind.Value.Value == TUnitControllerMobilePayAppKind.GPOS);
            // Only GPOS enables the bank-card terminal and pay-mode fields.
            m_IsNeedBankPayParams.Value = m_MobilePayAppKind.HasValue() && m_MobilePayAppKind.Value.Value == TUnitControllerMobilePayAppKind.GPOS;
            
            // Read last, so the check state is reported alongside the settings that were just
            // refreshed.
            c.GetCanStartCheck(m_CanStartCheck);
            c.GetCurrentCheckState(m_CurrentCheckState);
            c.GetIsCheckRunning(m_IsCheckRunning);
        }
        #endregion

        #region Setters

        /// <summary>
        /// A null kind is rejected with InvalidArgument and the configurator is not called;
        /// otherwise the unwrapped kind is forwarded for this Id and its Result is returned as-is.
        /// </summary>
        public Result SetMobilePayAppKind(TUnitControllerMobilePayAppKind? MobilePayAppKind)
        {
            if (!MobilePayAppKind.HasValue) return CoreCli.ResCode.InvalidArgument;
            return m_UnitControllerConfigurator.SetMobilePayParamsMobilePayAppKind(Id, MobilePayAppKind.Value);
        }

        /// <summary>
        /// No argument check here, so a null or empty string goes to the configurator unchanged.
        /// </summary>
        public Result SetMobilePayServerUrl(string ServerUrl)
        {
            return m_UnitControllerConfigurator.SetMobilePayParamsMobilePayServerUrl(Id, ServerUrl);
        }

        public Result SetMobilePaySsl(string Ssl)
        {
            return m_UnitControllerConfigurator.SetMobilePayParamsMobilePaySsl(Id, Ssl);
        }

        /// <summary>
        /// The id setters forward whatever id they receive, leaving any check that it is among the
        /// Appropriate* choices to the configurator.
        /// </summary>
        public Result SetDefaultPayModeId(Id<CPayMode> DefaultPayModeId)
        {
            return m_UnitControllerConfigurator.SetMobilePayParamsDefaultPayModeId(Id, DefaultPayModeId);
        }

        public Result SetFiscalRegId(Id<CFiscalReg> FiscalRegId)
        {
            return m_UnitControllerConfigurator.SetMobilePayParamsFiscalRegId(Id, FiscalRegId);
        }

        public Result SetSbpBankCardTerminalId(Id<CBankCardTerminal> SbpBankCardTerminalId)
        {
            return m_UnitControllerConfigurator.SetMobilePayParamsSbpBankCardTerminalId(Id, SbpBankCardTerminalId);
        }

        public Result SetSbpPaymentPayModeId(Id<CPayMode> SbpPaymentPayModeId)
        {
            return m_UnitControllerConfigurator.SetMobilePayParamsSbpPaymentPayModeId(Id, SbpPaymentPayModeId);
        }

        public Result SetBankCard1TerminalId(Id<CBankCardTerminal> BankCard1TerminalId)
        {
            return m_UnitControllerConfigurator.SetMobilePayParamsBankCard1TerminalId(Id, BankCard1TerminalId);
        }

        public Result SetBankCard1PaymentPayModeId(Id<CPayMode> BankCard1PaymentPayModeId)
        {
            return m_UnitControllerConfigurator.SetMobilePayParamsBankCard1PaymentPayModeId(Id, BankCard1PaymentPayModeId);
        }

        public Result SetBankCard2TerminalId(Id<CBankCardTerminal> BankCard2TerminalId)
        {
            return m_UnitControllerConfigurator.SetMobilePayParamsBankCard2TerminalId(Id, BankCard2TerminalId);
        }

        public Result SetBankCard2PaymentPayModeId(Id<CPayMode> BankCard2PaymentPayModeId)
        {
            return m_UnitControllerConfigurator.SetMobilePayParamsBankCard2PaymentPayModeId(Id, BankCard2PaymentPayModeId);
        }

        /// <summary>
        /// Null is rejected with InvalidArgument in the same way as for the app kind.
        /// </summary>
        public Result SetIsNeedPrintCheque(bool? IsNeedPrintCheque)
        {
            if (!IsNeedPrintCheque.HasValue) return CoreCli.ResCode.InvalidArgument;
            return m_UnitControllerConfigurator.SetMobilePayParamsNeedPrintCheque(Id, IsNeedPrintCheque.Value);
        }

        /// <summary>
        /// Null is rejected. Any uint, including 0, is forwarded, and the range rules are left to
        /// the configurator.
        /// </summary>
        public Result SetIdleTimeoutMinute(uint? IdleTimeoutMinute)
        {
            if (!IdleTimeoutMinute.HasValue) return CoreCli.ResCode.InvalidArgument;
            return m_UnitControllerConfigurator.SetMobilePayParamsIdleTimeoutMinute(Id, IdleTimeoutMinute.Value);
        }

        #endregion

        #region Actions

        /// <summary>
        /// Only forwards the request. Its progress shows up in IsCheckRunning, CurrentCheckState
        /// and CanStartCheck after a later UpdateImpl.
        /// </summary>
        public Result CheckDeviceState()
        {
            return m_UnitControllerConfigurator.MobilePayParamsCheckServerUrl(Id);
        }

        /// <summary>
        /// Also only forwards; the local check-state values change only when UpdateImpl next reads
        /// them.
        /// </summary>
        public Result StopCheckingDeviceState()
        {
            return m_UnitControllerConfigurator.MobilePayParamsStopCheckingServerUrl(Id);
        }

        #endregion

        #endregion
    }
}
