/*
 * Wraps one fiscal registrar, identified by an Id, as an observable model. Public properties
 * expose value holders, sums and collections that are filled in place from the registrar object
 * the sales manager returns, and the operations forward to that same manager with the same Id. The
 * constructor stores its dependencies, then Init builds the pay type and tax section collections,
 * and then Update refreshes the rest. UpdateImpl reads every device value, rebuilds the tax system
 * list, patches the two work place binding lists and then updates each pay type. Tax sections come
 * from the configuration manager rather than the sales manager, and change only at Init or through
 * UpdateTaxSections.
 */
namespace ObraLixImpl.Models.Pos.FiscalReg.impl
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using Catel;
    using Catel.Data;
    using Catel.Collections;

    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using CoreCs.Units.common.v2;
    using CoreCs.Units.common.v2.concrete;
    using CoreCs.Values.common.Value;
    using CoreCs.Tools.Data;

    using VelveTo.SalesManager.FiscalRegManager;
    using VelveTo.UiChief.FiscalRegConfig;
    
    using ObraLix.Models.Pos.FiscalReg.factories;
    using ObraLixImpl.Models.Common.impl;

    /// <summary>
    /// Model class for a single registrar. The base class receives the Id and the sales manager,
    /// but UpdateImpl below reads from the manager passed as its parameter rather than from the
    /// stored field.
    /// </summary>
    [Serializable]
    public class FiscalRegistry : UpdatableModel<CFiscalReg, IGkSalesFiscalRegsManager>, ObraLix.Models.Pos.FiscalReg.IFiscalReg
    {
        #region Поля
        /// <summary>
        /// Used by Init and by every operation method; kept here as well as in the copy passed to
        /// the base constructor.
        /// </summary>
        private readonly IGkSalesFiscalRegsManager m_GkSalesFiscalRegsManager;
        /// <summary>
        /// Source of tax section configuration only. UpdateTaxSectionsList reads it and UpdateImpl
        /// never does.
        /// </summary>
        private readonly IGkFiscalRegConfigManager m_GkFiscalRegConfigManager;

        /// <summary>
        /// These six flags are private scratch holders that UpdateAvailableTaxSystems fills from
        /// the device and turns into AvailableTaxSystems entries; they are not exposed on their
        /// own.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsOsn = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsUsnInc = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsUsnIncOut = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsEnvd = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsEsn = new ValidatableValue<bool?>();
        private readonly ValidatableValue<bool?> m_IsPsn = new ValidatableValue<bool?>();

        /// <summary>
        /// Catel registration backing FrPayTypes, so reads and writes go through GetValue and
        /// SetValue; the registered name matches the property name below.
        /// </summary>
        public static readonly PropertyData FrPayTypesProperty = RegisterProperty("FrPayTypes", typeof(ObservableCollection<ObraLix.Models.Pos.FiscalReg.IFiscalRegPayType>));
        #endregion

        #region Конструкторы
        /// <summary>
        /// Order matters: the factory and the sales manager must be stored before Init, because
        /// Init reads both to build the pay types. Init must also run before Update, because
        /// UpdateImpl clears AvailableTaxSystems and walks FrPayTypes, and both collections exist
        /// only after Init.
        /// </summary>
        public FiscalRegistry(
            Id<CFiscalReg> FiscalRegId, 
            IGkSalesFiscalRegsManager GkSalesFiscalRegsManager,
            IGkFiscalRegConfigManager GkFiscalRegConfigManager,
            ObraLix.Models.Pos.FiscalReg.factories.IFiscalRegPayTypeFactory FiscalRegPayTypeFactory)
            : base(FiscalRegId, GkSalesFiscalRegsManager)
        {
            m_GkFiscalRegConfigManager = GkFiscalRegConfigManager;

            // Catel's Argument.IsNotNull throws ArgumentNullException, so a null factory fails
            // here rather than inside Init.
            Argument.IsNotNull("FiscalRegPayTypeFactory", FiscalRegPayTypeFactory);
            m_GkSalesFiscalRegsManager = GkSalesFiscalRegsManager;
            this.FiscalRegPayTypeFactory = FiscalRegPayTypeFactory;
            #region Инициализация
            {
                Init();
            }
            #endregion
            #region Обновление
            {
                // Update comes from the base class and runs once here, so the model holds device
                // readings as soon as it is built.
                Update();
            }
            #endregion
        }
        #endregion
        #region Интерфейс ObraLix.Models.Pos.FiscalReg.IFiscalReg

        /// <summary>
        /// Set once in Init and never replaced. UpdateImpl only calls Update on the existing items,
        /// so pay types that appear on the device later are not added to this list.
        /// </summary>
        public ObservableCollection<ObraLix.Models.Pos.FiscalReg.IFiscalRegPayType> FrPayTypes
        {
            get { return GetValue<ObservableCollection<ObraLix.Models.Pos.FiscalReg.IFiscalRegPayType>>(FrPayTypesProperty); }
            private set { this.SetValue(FrPayTypesProperty, value); }
        }

        /// <summary>
        /// Список секций.
        /// </summary>
        public ObservableCollection<ObraLix.Models.Pos.FiscalReg.IFiscalRegTaxSection> FrTaxSections { get; private set; }

        /// <summary>
        /// Список доступных систем налогообложения.
        /// </summary>
        public ObservableCollection<TTaxSystem> AvailableTaxSystems { get; private set; }

        #region IValue
        /// <summary>
        /// Each IValue property returns its readonly ValidatableValue field. Callers therefore get
        /// the same holder for the model's lifetime and see new readings when UpdateImpl refills it
        /// in place.
        /// </summary>
        public IValue<Num<CFiscalReg>> Num
        {
            get { return m_Num; }
        }
        /// <summary>
        /// Filled by Fr.GetNum during UpdateImpl.
        /// </summary>
        private readonly ValidatableValue<Num<CFiscalReg>> m_Num = new ValidatableValue<Num<CFiscalReg>>();

        public IValue<string> SerialNumber
        {
            get { return m_SerialNumber; }
        }
        private readonly ValidatableValue<string> m_SerialNumber = new ValidatableValue<string>();

        public IValue<TDriverProtocol?> DriverProtocol
        {
            get { return m_DriverProtocol; }
        }
        private readonly ValidatableValue<TDriverProtocol?> m_DriverProtocol = new ValidatableValue<TDriverProtocol?>();

        public IValue<FiscalRegStates?> FrStatus
        {
            get { return m_FrStatus; }
        }
        /// <summary>
        /// Filled by Fr.GetState, not by a getter named after the property.
        /// </summary>
        private readonly ValidatableValue<FiscalRegStates?> m_FrStatus = new ValidatableValue<FiscalRegStates?>();

        public IValue<FiscalRegFnStates?> FrFnStatus
        {
            get { return m_FrFnStatus; }
        }
        /// <summary>
        /// Filled by Fr.GetFrFnState during UpdateImpl.
        /// </summary>
        private readonly ValidatableValue<FiscalRegFnStates?> m_FrFnStatus = new ValidatableValue<FiscalRegFnStates?>();

        public IValue<CoreCli.Result?> CurrentState
        {
            get { return m_CurrentState; }
        }
        /// <summary>
        /// Holds the result that GetCurrentState reports, typed as a nullable Result like the Can
        /// values below.
        /// </summary>
        private readonly ValidatableValue<CoreCli.Result?> m_CurrentState = new ValidatableValue<CoreCli.Result?>();

        public IValue<bool> IsReadyForPrint
        {
            get { return m_IsReadyForPrint; }
        }
        /// <summary>
        /// A non-nullable bool, unlike most of the flags here.
        /// </summary>
        private readonly ValidatableValue<bool> m_IsReadyForPrint = new ValidatableValue<bool>();

        public IValue<bool?> IsShiftOpen
        {
            get { return m_IsShiftOpen; }
        }
        private readonly ValidatableValue<bool?> m_IsShiftOpen = new ValidatableValue<bool?>();

        public IValue<DateTime?> ShiftOpenTime
        {
            get { return m_ShiftOpenTime; }
        }
        private readonly ValidatableValue<DateTime?> m_ShiftOpenTime = new ValidatableValue<DateTime?>();
        #endregion
        #region ISum
        /// <summary>
        /// The sum holders follow the same pattern: fixed instances that UpdateImpl passes to the
        /// registrar's getters to be overwritten, exposed only through the ISum interface.
        /// </summary>
        public ISum SumTotalSale
        {
            get { return m_SumTotalSale; }
        }
        private readonly Sum m_SumTotalSale = new Sum();

        public ISum SumTotalStorno
        {
            get { return m_SumTotalStorno; }
        }
        private readonly Sum m_SumTotalStorno = new Sum();

        public ISum SumIncome
        {
            get { return m_SumIncome; }
        }
        private readonly Sum m_SumIncome = new Sum();

        public ISum DiffIncome
        {
            get { return m_DiffIncome; }
        }
        /// <summary>
        /// Each Diff sum sits beside the Sum reading of the same name and is filled by its own
        /// getter; nothing in this class computes it from the matching Sum.
        /// </summary>
        private readonly Sum m_DiffIncome = new Sum();

        public ISum SumOutcome
        {
            get { return m_SumOutcome; }
        }
        private readonly Sum m_SumOutcome = new Sum();

        public ISum DiffOutcome
        {
            get { return m_DiffOutcome; }
        }
        private readonly Sum m_DiffOutcome = new Sum();

        public ISum ShiftPassCash
        {
            get { return m_ShiftPassCash; }
        }
        private readonly Sum m_ShiftPassCash = new Sum();

        public ISum SumTotalCash
        {
            get { return m_SumTotalCash; }
        }
        private readonly Sum m_SumTotalCash = new Sum();

        public ISum DiffTotalCash
        {
            get { return m_DiffTotalCash; }
        }
        private readonly Sum m_DiffTotalCash = new Sum();

        public ISum SumSalesProceedsCash
        {
            get { return m_SumSalesProceedsCash; }
        }
        private readonly Sum m_SumSalesProceedsCash = new Sum();

        public ISum DiffSalesProceedsCash
        {
            get { return m_DiffSalesProceedsCash; }
        }
        private readonly Sum m_DiffSalesProceedsCash = new Sum();

        public ISum SumSalesProceedsNonCash
        {
            get { return m_SumSalesProceedsNonCash; }
        }
        private readonly Sum m_SumSalesProceedsNonCash = new Sum();

        public ISum DiffSalesProceedsNonCash
        {
            get { return m_DiffSalesProceedsNonCash; }
        }
        private readonly Sum m_DiffSalesProceedsNonCash = new Sum();

        public ISum SumSalesProceedsTotal
        {
            get { return m_SumSalesProceedsTotal; }
        }
        private readonly Sum m_SumSalesProceedsTotal = new Sum();

        /// <summary>
        /// Выручка в текущей смене.
        /// </summary>
        public ISum SumShiftSalesProceedsJournal
        {
            get { return m_SumShiftSalesProceedsJournal; }
        }
        private readonly Sum m_SumShiftSalesProceedsJournal = new Sum();

        /// <summary>
        /// Расхождение выручки в текущей смене.
        /// </summary>
        public ISum DiffShiftSalesProceeds
        {
            get { return m_DiffShiftSalesProceeds; }
        }
        private readonly Sum m_DiffShiftSalesProceeds = new Sum();

        public ISum SumUnresetableCounter
        {
            get { return m_SumUnresetableCounter; }
        }
        private readonly Sum m_SumUnresetableCounter = new Sum();
        #endregion
        #region Привязки РМ
        /// <summary>
        /// Filled after the binding lists in UpdateImpl. It is read directly from the registrar
        /// rather than derived from ExplicitBindingWorkPlaces or ImplicitBindingWorkPlaces.
        /// </summary>
        public IValue<bool?> IsMyWorkPlaceExplicitBinding
        {
            get { return m_IsMyWorkPlaceExplicitBinding; }
        }
        private readonly ValidatableValue<bool?> m_IsMyWorkPlaceExplicitBinding = new ValidatableValue<bool?>();

        public IValue<bool?> IsMyWorkPlaceImplicitBinding
        {
            get { return m_IsMyWorkPlaceImplicitBinding; }
        }
        private readonly ValidatableValue<bool?> m_IsMyWorkPlaceImplicitBinding = new ValidatableValue<bool?>();
        #endregion
        #region Доступные операции
        /// <summary>
        /// Each Can value holds the Result the registrar reports for that operation. The operation
        /// methods below do not consult these values themselves.
        /// </summary>
        public IValue<CoreCli.Result?> CanOpenShift
        {
            get { return m_CanOpenShift; }
        }
        private readonly ValidatableValue<CoreCli.Result?> m_CanOpenShift = new ValidatableValue<CoreCli.Result?>();

        public IValue<CoreCli.Result?> CanZReport
        {
            get { return m_CanZReport; }
        }
        private readonly ValidatableValue<CoreCli.Result?> m_CanZReport = new ValidatableValue<CoreCli.Result?>();

        public IValue<CoreCli.Result?> CanXReport
        {
            get { return m_CanXReport; }
        }
        private readonly ValidatableValue<CoreCli.Result?> m_CanXReport = new ValidatableValue<CoreCli.Result?>();

        public IValue<CoreCli.Result?> CanStatusReport
        {
            get { return m_CanStatusReport; }
        }
        private readonly ValidatableValue<CoreCli.Result?> m_CanStatusReport = new ValidatableValue<CoreCli.Result?>();

        public IValue<CoreCli.Result?> CanUnlockFr
        {
            get { return m_CanUnlockFr; }
        }
        private readonly ValidatableValue<CoreCli.Result?> m_CanUnlockFr = new ValidatableValue<CoreCli.Result?>();

        public IValue<CoreCli.Result?> CanMoneyIncome
        {
            get { return m_CanMoneyIncome; }
        }
        private readonly ValidatableValue<CoreCli.Result?> m_CanMoneyIncome = new ValidatableValue<CoreCli.Result?>();

        public IValue<CoreCli.Result?> CanMoneyOutcome
        {
            get { return m_CanMoneyOutcome; }
        }
        private readonly ValidatableValue<CoreCli.Result?> m_CanMoneyOutcome = new ValidatableValue<CoreCli.Result?>();

        public IValue<CoreCli.Result?> CanPrintFreeCheque
        {
            get { return m_CanPrintFreeCheque; }
        }
        private readonly ValidatableValue<CoreCli.Result?> m_CanPrintFreeCheque = new ValidatableValue<CoreCli.Result?>();

        public IValue<CoreCli.Result?> CanPrintCorrectionCheque
        {
            get { return m_CanPrintCorrectionCheque; }
        }
        private readonly ValidatableValue<CoreCli.Result?> m_CanPrintCorrectionCheque = new ValidatableValue<CoreCli.Result?>();

        public IValue<bool> IsOpenBoxSupported
        {
            get { return m_IsOpenBoxSupported; }
        }
        /// <summary>
        /// Non-nullable, like IsReadyForPrint; OpenMoneyBox does not check it before forwarding.
        /// </summary>
        private readonly ValidatableValue<bool> m_IsOpenBoxSupported = new ValidatableValue<bool>();

        public IValue<bool> IsRepeatChequeSupported
        {
            get { return m_IsRepeatChequeSupported; }
        }
        private readonly ValidatableValue<bool> m_IsRepeatChequeSupported = new ValidatableValue<bool>();
        #endregion
        #region Привязки к кассовым местам.
        /// <summary>
        /// Exposed as an ObservableCollection but backed by Catel's FastObservableCollection. Only
        /// UpdateExplicitBindingWorkPlaces changes it, by removing and adding single ids.
        /// </summary>
        public ObservableCollection<Id<CWorkPlace>> ExplicitBindingWorkPlaces
        {
            get { return m_ExplicitBindingWorkPlaces; }
        }
        private readonly FastObservableCollection<Id<CWorkPlace>> m_ExplicitBindingWorkPlaces = new FastObservableCollection<Id<CWorkPlace>>();

        public ObservableCollection<Id<CWorkPlace>> ImplicitBindingWorkPlaces
        {
            get { return m_ImplicitBindingWorkPlaces; }
        }
        /// <summary>
        /// Changed only by UpdateImplicitBindingWorkPlaces, in the same item-by-item way as the
        /// explicit list.
        /// </summary>
        private readonly FastObservableCollection<Id<CWorkPlace>> m_ImplicitBindingWorkPlaces = new FastObservableCollection<Id<CWorkPlace>>();
        #endregion
        #region ОФД
        /// <summary>
        /// The OFD values are plain device readings. The two version flags and FfdVersion are
        /// filled by separate getters and are not derived from one another here.
        /// </summary>
        public IValue<bool?> IsOfdCompatible
        {
            get { return m_IsOfdCompatible; }
        }
        private readonly ValidatableValue<bool?> m_IsOfdCompatible = new ValidatableValue<bool?>();

        public IValue<bool?> IsOfdFfdVersion105AndHigher
        {
            get { return m_IsOfdFfdVersion105AndHigher; }
        }
        private readonly ValidatableValue<bool?> m_IsOfdFfdVersion105AndHigher = new ValidatableValue<bool?>();

        public IValue<bool?> IsOfdFfdVersion12AndHigher
        {
            get { return m_IsOfdFfdVersion12AndHigher; }
        }
        private readonly ValidatableValue<bool?> m_IsOfdFfdVersion12AndHigher = new ValidatableValue<bool?>();

        public IValue<TFfdVersions?> FfdVersion
        {
            get { return m_FfdVersion; }
        }
        private readonly ValidatableValue<TFfdVersions?> m_FfdVersion = new ValidatableValue<TFfdVersions?>();

        public IValue<uint?> OfdFnDocumentCount
        {
            get { return m_OfdFnDocumentCount; }
        }
        private readonly ValidatableValue<uint?> m_OfdFnDocumentCount = new ValidatableValue<uint?>();

        public IValue<DateTime?> OfdFirstDocumentDate
        {
            get { return m_OfdFirstDocumentDate; }
        }
        private readonly ValidatableValue<DateTime?> m_OfdFirstDocumentDate = new ValidatableValue<DateTime?>();
        #endregion

        #region Операции
        /// <summary>
        /// Each operation forwards this model's Id and its arguments to the sales manager and
        /// returns the manager's Result unchanged. None of them refreshes the model, so values such
        /// as IsShiftOpen change only on the next update.
        /// </summary>
        public CoreCli.Result OpenFrShift(string AddInfo)
        {
            return m_GkSalesFiscalRegsManager.FiscalRegOpenFrShift(this.Id, AddInfo);
        }

        public CoreCli.Result ZReport(string AddInfo)
        {
            return m_GkSalesFiscalRegsManager.FiscalRegZReport(Id, AddInfo);
        }

        public CoreCli.Result XReport(string AddInfo)
        {
            return m_GkSalesFiscalRegsManager.FiscalRegXReport(Id, AddInfo);
        }

        public CoreCli.Result StatusReport(string AddInfo)
        {
            return m_GkSalesFiscalRegsManager.FiscalRegPrintStatusReport(Id, AddInfo);
        }

        /// <summary>
        /// MoneyIncome, FiscalRegChangeFund and MoneyOutcome pass the sum through unchanged; no
        /// sign or range check happens in this class.
        /// </summary>
        public CoreCli.Result MoneyIncome(MeasureData<ISum> Sum, string AddInfo)
        {
            return m_GkSalesFiscalRegsManager.FiscalRegMoneyIncome(Id, Sum, AddInfo);
        }

        public CoreCli.Result FiscalRegChangeFund(MeasureData<ISum> Sum, string AddInfo)
        {
            return m_GkSalesFiscalRegsManager.FiscalRegChangeFund(Id, Sum, AddInfo);
        }

        public CoreCli.Result MoneyOutcome(MeasureData<ISum> Sum, string AddInfo)
        {
            return m_GkSalesFiscalRegsManager.FiscalRegMoneyOutcome(Id, Sum, AddInfo);
        }

        /// <summary>
        /// Passes every field straight through to the manager; BasketId is whatever the manager
        /// writes to its out parameter.
        /// </summary>
        public CoreCli.Result PrintFreeCheque(
            MeasureData<ISum> Sum,
            Id<CPayMode> PayMode,
            Num<CFrTaxSection> TaxSectionNum,
            TTaxSystem? TaxSystem,
            TFnsSellItemTypes? SellItemType,
            string CardNumber,
            string PurchaseName,
            string Comment,
            string BarCode,
            string IkpuCode,
            string PackCode,
            string OwnerCode,
            string InnCode,
            out Id<CBasket> BasketId)
        {
            return m_GkSalesFiscalRegsManager.FiscalRegPrintFreeCheque(
                Id,
                Sum,
                PayMode,
                TaxSectionNum,
                TaxSystem,
                SellItemType,
                CardNumber,
                PurchaseName,
                Comment,
                BarCode,
                IkpuCode,
                PackCode,
                OwnerCode,
                InnCode,
                out BasketId);
        }

        /// <summary>
        /// Correction for one pay type and one tax section. It carries the reason, the IsByOrder
        /// flag and the order number and date as separate arguments, whereas the 1.2 variant below
        /// takes a single data object.
        /// </summary>
        public CoreCli.Result PrintCorrection105Cheque(
            Num<CFrPayType> PayTypeNum,
            Num<CFrTaxSection> TaxSectionNum,
            TTaxSystem? TaxSystem,
            bool IsCorrIncome,
            MeasureData<ISum> SumData,
            string CorrectionReason,
            bool IsByOrder,
            string OrderNumber,
            DateTime? OrderDate,
            out Id<CBasket> BasketId)
        {
            return m_GkSalesFiscalRegsManager.FiscalRegPrintCorrection105Cheque(
                Id,
                PayTypeNum,
                TaxSectionNum,
                TaxSystem,
                IsCorrIncome,
                SumData,
                CorrectionReason,
                IsByOrder,
                OrderNumber,
                OrderDate,
                out BasketId);
        }

        /// <summary>
        /// Takes all correction fields in one IGkSalesFiscalChequeCorrection12Data object, the same
        /// type that GetCorrection12FoundChequeData returns.
        /// </summary>
        public CoreCli.Result PrintCorrection12Cheque(IGkSalesFiscalChequeCorrection12Data ChequeCorrection12Data, out Id<CBasket> BasketId)
        {
            return m_GkSalesFiscalRegsManager.FiscalRegPrintCorrection12Cheque(this.Id, ChequeCorrection12Data, out BasketId);
        }

        /// <summary>
        /// Asks the manager to locate cheque ChequeId on this registrar, and returns only a Result.
        /// </summary>
        public CoreCli.Result FindChequeForCorrect(uint ChequeId)
        {
            return m_GkSalesFiscalRegsManager.FiscalRegFindChequeForCorrect(this.Id, ChequeId);
        }

        /// <summary>
        /// This method and ClearCorrection12FoundChequeData pass no Id, so the found-cheque data
        /// they read and clear is held by the manager and not by this model.
        /// </summary>
        public IGkSalesFiscalChequeCorrection12Data GetCorrection12FoundChequeData()
        {
            return m_GkSalesFiscalRegsManager.GetCorrection12FoundChequeData();
        }

        public Result ClearCorrection12FoundChequeData()
        {
            return m_GkSalesFiscalRegsManager.ClearCorrection12FoundChequeData();
        }

        public CoreCli.Result OpenMoneyBox(string AddInfo)
        {
            return m_GkSalesFiscalRegsManager.FiscalRegOpenMoneyBox(Id, AddInfo);
        }

        public CoreCli.Result UnlockFr(string AddInfo)
        {
            return m_GkSalesFiscalRegsManager.FiscalRegUnlockFr(this.Id, AddInfo);
        }

        /// <summary>
        /// Public way to re-read tax sections from configuration. UpdateImpl never does this, so
        /// configuration changes reach FrTaxSections only through this call or through Init.
        /// </summary>
        public void UpdateTaxSections()
        {
            UpdateTaxSectionsList();
        }
        #endregion

        #endregion

        #region Вспомогательные функции
        /// <summary>
        /// Фабрика типов платежей фискального регистратора.
        /// </summary>
        private IFiscalRegPayTypeFactory FiscalRegPayTypeFactory { get; set; }
        /// <summary>
        /// Инициализация.
        /// </summary>
        private void Init()
        {
            // The collection is assigned while empty and then filled, so the pay type models are
            // added to the instance FrPayTypes already holds.
            FrPayTypes = new ObservableCollection<ObraLix.Models.Pos.FiscalReg.IFiscalRegPayType>();
            // This snapshot is used only to enumerate pay types. The count is read once in the
            // loop initializer, so with a count of 3, indices 0, 1 and 2 are read.
            var Fr = m_GkSalesFiscalRegsManager.GetFiscalReg(Id);
            for (UInt32 Index = 0, Count = Fr.GetPayTypesCount(); Index < Count; ++Index)
            {
                // Each model is created from the pay type's own number, not its index, together
                // with this registrar's Id and the sales manager it will later update from.
                var Num = Fr.GetPayType(Index).GetFiscalRegPayTypeNum();
                FrPayTypes.Add(FiscalRegPayTypeFactory.CreateFiscalRegPayType(Num, Id, m_GkSalesFiscalRegsManager));
            }
            // Both collections must exist before UpdateTaxSectionsList runs and before the first
            // UpdateImpl, which clears AvailableTaxSystems.
            FrTaxSections = new ObservableCollection<ObraLix.Models.Pos.FiscalReg.IFiscalRegTaxSection>();
            AvailableTaxSystems = new ObservableCollection<TTaxSystem>();
            UpdateTaxSectionsList();
        }
        /// <summary>
        /// Обновить список секций из конфига
        /// </summary>
        private void UpdateTaxSectionsList()
        {
            // Matches the configuration by Id and takes the first match, so a later entry with the
            // same Id is ignored.
            var FrConfig = m_GkFiscalRegConfigManager.GetFiscalRegs().FirstOrDefault(Config => Config.GetId() == Id);
            // When no configuration matches this Id, FrTaxSections stays as it was: empty after
            // Init, or the previous list on later calls.
            if (FrConfig == null)
                return;
            // Cleared and rebuilt from scratch, so each call replaces every section model with a
            // new FiscalRegTaxSection built from the configured number and name.
            FrTaxSections.Clear();
            foreach (var TaxSectionConfig in FrConfig.GetTaxSections())
                FrTaxSections.Add(new FiscalRegTaxSection(Id, TaxSectionConfig.GetNum(), TaxSectionConfig.GetName()));
        }
        /// <summary>
        /// Обновление данных.
        /// </summary>
        protected override void UpdateImpl(IGkSalesFiscalRegsManager SalesFiscalRegsManager)
        {
            // All readings come from the manager passed in. Each getter overwrites its matching
            // field in place, so observers of those holders see new values without the properties
            // being replaced.
            var Fr = SalesFiscalRegsManager.GetFiscalReg(Id);
            Fr.GetNum(m_Num);
            Fr.GetDriverProtocol(m_DriverProtocol);
            Fr.GetSerialNumber(m_SerialNumber);
            Fr.IsReadyForPrint(m_IsReadyForPrint);
            Fr.IsShiftOpen(m_IsShiftOpen);
            Fr.GetShiftOpenTime(m_ShiftOpenTime);
            Fr.GetSumTotalSale(m_SumTotalSale);
            Fr.GetSumTotalStorno(m_SumTotalStorno);
            Fr.GetSumIncome(m_SumIncome);
            Fr.GetDiffIncome(m_DiffIncome);
            Fr.GetSumOutcome(m_SumOutcome);
            Fr.GetDiffOutcome(m_DiffOutcome);
            Fr.GetShiftPassCash(m_ShiftPassCash);
            Fr.GetSumTotalCash(m_SumTotalCash);
            Fr.GetDiffTotalCash(m_DiffTotalCash);
            Fr.GetSumSalesProceedsCash(m_SumSalesProceedsCash);
            Fr.GetDiffSalesProceedsCash(m_DiffSalesProceedsCash);
            Fr.GetSumSalesProceedsNonCash(m_SumSalesProceedsNonCash);
            Fr.GetDiffSalesProceedsNonCash(m_DiffSalesProceedsNonCash);
            Fr.GetSumSalesProceedsTotal(m_SumSalesProceedsTotal);
            Fr.GetSumShiftSalesProceedsJournal(m_SumShiftSalesProceedsJournal);
            Fr.GetDiffShiftSalesProceeds(m_DiffShiftSalesProceeds);
            Fr.GetSumUnresetableCounter(m_SumUnresetableCounter);
            // Called partway through the sequence. It reads the six tax system flags from the same
            // registrar object and rebuilds AvailableTaxSystems.
            UpdateAvailableTaxSystems(Fr);
            Fr.CanOpenShift(m_CanOpenShift);
            Fr.CanZReport(m_CanZReport);
            Fr.CanXReport(m_CanXReport);
            Fr.CanStatusReport(m_CanStatusReport);
            Fr.CanUnlockFr(m_CanUnlockFr);
            Fr.CanMoneyIncome(m_CanMoneyIncome);
            Fr.CanMoneyOutcome(m_CanMoneyOutcome);
            Fr.GetCurrentState(m_CurrentState);
            Fr.CanPrintFreeCheque(m_CanPrintFreeCheque);
            Fr.CanPrintCorrectionCheque(m_CanPrintCorrectionCheque);
            Fr.IsOpenBoxSupported(m_IsOpenBoxSupported);
            Fr.IsRepeatChequeSupported(m_IsRepeatChequeSupported);
            Fr.GetState(m_FrStatus);
            Fr.GetFrFnState(m_FrFnStatus);
            Fr.IsOfdCompatible(m_IsOfdCompatible);
            Fr.IsOfdFfdVersion105AndHigher(m_IsOfdFfdVersion105AndHigher);
            Fr.IsOfdFfdVersion12AndHigher(m_IsOfdFfdVersion12AndHigher);
            Fr.GetFfdVersion(m_FfdVersion);
            Fr.GetOfdFnDocumentCount(m_OfdFnDocumentCount);
            Fr.GetOfdFirstDocumentDate(m_OfdFirstDocumentDate);

            // The binding lists are patched before the IsMyWorkPlace flags are read, the explicit
            // list first and then the implicit one.
            UpdateExplicitBindingWorkPlaces(Fr);
            UpdateImplicitBindingWorkPlaces(Fr);

            Fr.IsMyWorkPlaceExplicitBinding(m_IsMyWorkPlaceExplicitBinding);
            Fr.IsMyWorkPlaceImplicitBinding(m_IsMyWorkPlaceImplicitBinding);

            // Pay types refresh last. This loop does not add or remove items, so the list keeps
            // the members Init built.
            foreach (var PayType in FrPayTypes)
                PayType.Update();
        }
        /// <summary>
        /// Обновление доступных систем налогообложения от ФР.
        /// </summary>
        /// <param name="Fr">ФР.</param>
        private void UpdateAvailableTaxSystems(IGkFiscalReg Fr)
        {
            // The flags are refreshed first so that AddTaxSystem below sees this update's
            // readings.
            Fr.IsOsn(m_IsOsn);
            Fr.IsUsnInc(m_IsUsnInc);
            Fr.IsUsnIncOut(m_IsUsnIncOut);
            Fr.IsEnvd(m_IsEnvd);
            Fr.IsEsn(m_IsEsn);
            Fr.IsPsn(m_IsPsn);

            // Cleared and refilled in a fixed order. For example, if only the Osn and Psn flags
            // read true, the list becomes Osn followed by Psn.
            AvailableTaxSystems.Clear();

            AddTaxSystem(m_IsOsn, TTaxSystem.FRFnsTaxSystemRusOsn);
            AddTaxSystem(m_IsUsnInc, TTaxSystem.FRFnsTaxSystemRusUsnInc);
            AddTaxSystem(m_IsUsnIncOut, TTaxSystem.FRFnsTaxSystemRusUsnIncOut);
            AddTaxSystem(m_IsEnvd, TTaxSystem.FRFnsTaxSystemRusEnvd);
            AddTaxSystem(m_IsEsn, TTaxSystem.FRFnsTaxSystemRusEsn);
            AddTaxSystem(m_IsPsn, TTaxSystem.FRFnsTaxSystemRusPsn);
        }

        private void AddTaxSystem(ValidatableValue<bool?> Value, TTaxSystem TaxSystem)
        {
            // Adds the tax system only when the flag reads as true through GetVal<bool>.
            if (Value.GetVal<bool>())
                AvailableTaxSystems.Add(TaxSystem);
        }
        /// <summary>
        /// Обновляет список имеющихся у регистратора неявных привязок к кассовым местам.
        /// </summary>
        private void UpdateImplicitBindingWorkPlaces(IGkFiscalReg GkFiscalReg)
        {
            // Collects the ids the registrar reports at indices 0 up to the count minus one. An
            // index for which GetImplicitBinding returns false is skipped, so this list can be
            // shorter than the count.
            var BindingWorkPlacesIds = new List<Id<CWorkPlace>>();

            for (uint i = 0, c = GkFiscalReg.GetImplicitBindingsCount(); i < c; ++i)
            {
                Id<CWorkPlace> WorkPlaceId;
                var IsWorkPlaceBindingFound = GkFiscalReg.GetImplicitBinding(i, out WorkPlaceId);
                if (IsWorkPlaceBindingFound)
                {
                    BindingWorkPlacesIds.Add(WorkPlaceId);
                }
            }

            //Находим удаленные
            var Removed = DiffResolver.Removed(m_ImplicitBindingWorkPlaces, BindingWorkPlacesIds, (WorkPlaceId, NewId) => WorkPlaceId == NewId);
            // Both differences compare ids with == against the current collection. Removals are
            // applied before additions, and the collection is changed item by item instead of
            // being cleared, so observers receive single removes and adds.
            var Added = DiffResolver.Added(m_ImplicitBindingWorkPlaces, BindingWorkPlacesIds, (WorkPlaceId, NewId) => WorkPlaceId == NewId);

            Removed.ForEach(WorkPlaceId => m_ImplicitBindingWorkPlaces.Remove(WorkPlaceId));
            Added.ForEach(WorkPlaceId => m_ImplicitBindingWorkPlaces.Add(WorkPlaceId));
        }

        /// <summary>
        /// Обновляет список имеющихся у регистратора явных привязок к кассовым местам.
        /// </summary>
        private void UpdateExplicitBindingWorkPlaces(IGkFiscalReg GkFiscalReg)
        {
            // Same steps as the implicit version, using the explicit binding count and getter.
            var BindingWorkPlacesIds = new List<Id<CWorkPlace>>();

            for (uint i = 0, c = GkFiscalReg.GetExplicitBindingsCount(); i < c; ++i)
            {
                Id<CWorkPlace> WorkPlaceId;
                var IsWorkPlaceBindingFound = GkFiscalReg.GetExplicitBinding(i, out WorkPlaceId);
                if (IsWorkPlaceBindingFound)
                {
                    BindingWorkPlacesIds.Add(WorkPlaceId);
                }
            }

            //Находим удаленные
            var Removed = DiffResolver.Removed(m_ExplicitBindingWorkPlaces, BindingWorkPlacesIds, (WorkPlaceId, NewId) => WorkPlaceId == NewId);
            // Compared with == against the current explicit collection; the removals below run
            // before the additions.
            var Added = DiffResolver.Added(m_ExplicitBindingWorkPlaces, BindingWorkPlacesIds, (WorkPlaceId, NewId) => WorkPlaceId == NewId);

            Removed.ForEach(WorkPlaceId => m_ExplicitBindingWorkPlaces.Remove(WorkPlaceId));
            Added.ForEach(WorkPlaceId => m_ExplicitBindingWorkPlaces.Add(WorkPlaceId));
        }
        #endregion
    }
}
