/*
 * Implements IFiscalReg as an inert model: each property hands back a fixed value object or
 * collection, and each method returning Result gives back ResCode.NoImplement without changing
 * anything. One shared instance is built by the static constructor and exposed through Instance,
 * though the public constructor can still make more. Members declared static are shared by every
 * instance, while Tokens and the tax-section and binding lists belong to each instance. Several
 * properties return the very same object, so anything added or set through one is seen through the
 * others.
 */
using System.Collections.ObjectModel;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Common.ChequeTemplate;
using ObraLix.Models.Configuration.Common.Findable.Data;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Configuration.FiscalReg
{
    /// <summary>
    /// The m_Value and m_List fields read below are not declared in this class, so they come from
    /// NullConfiguratorModelBase&lt;CFiscalReg&gt;, and one such object may back properties of
    /// quite different meaning.
    /// </summary>
    public class NullFiscalReg : NullConfiguratorModelBase<CFiscalReg>, IFiscalReg
    {
        /// <summary>
        /// Assigned once, by the static constructor; the private setter keeps outside code from
        /// replacing the shared model.
        /// </summary>
        public static IFiscalReg Instance { get; private set; }

        /// <summary>
        /// Static field initializers run before this body, so m_AdvancePayTypeNum, m_Protocol,
        /// m_Params and the other static members already exist when Instance is built.
        /// </summary>
        static NullFiscalReg()
        {
            Instance = new NullFiscalReg();
        }

        /// <summary>
        /// Each object made here gets its own Tokens and its own fuel, department and tax-section
        /// lists, while every static member stays shared with Instance.
        /// </summary>
        public NullFiscalReg()
        {
            Tokens = new ObservableCollection<Token>();
        }
        
        #region Implement IFiscalReg

        /// <summary>
        /// CurrentCheckState and CurrentFindState return the same inherited object, so they always
        /// read alike.
        /// </summary>
        public IValue<Result?> CurrentCheckState { get { return m_ValueNullableResult; } }

        /// <summary>
        /// This and every other bool? property, whether typed IValue or IValidatableValue, return
        /// the single m_ValueNullableBoolFalse object, so that object must serve both interfaces.
        /// </summary>
        public IValue<bool?> IsCheckRunning { get { return m_ValueNullableBoolFalse; } }

        public IValue<bool?> CanStartCheck { get { return m_ValueNullableBoolFalse; } }

        public IValidatableValue<Num<CFiscalReg>> Num { get { return m_ValueFiscalRegNum; } }

        /// <summary>
        /// ComPortNumber, ComPortBaudRate and TemplatePreviewWidth all return m_ValueNullableUint,
        /// one shared object.
        /// </summary>
        public IValidatableValue<uint?> ComPortNumber { get { return m_ValueNullableUint; } }

        public IValidatableValue<uint?> ComPortBaudRate { get { return m_ValueNullableUint; } }

        public IValidatableValue<bool?> IsLocked { get { return m_ValueNullableBoolFalse; } }

        public IValidatableValue<bool?> PrintBeforeXz { get { return m_ValueNullableBoolFalse; } }
        
        public IValidatableValue<int?> LineWidth { get { return m_ValueNullableInt; } }

        public IValidatableValue<bool?> IsOnlyElectronChq { get { return m_ValueNullableBoolFalse; } }

        public IValidatableValue<Num<CFrPayType>> AdvancePayTypeNum { get { return m_AdvancePayTypeNum; } }
        /// <summary>
        /// Created here rather than inherited; being static, it is shared by all instances.
        /// </summary>
        private static readonly IValidatableValue<Num<CFrPayType>> m_AdvancePayTypeNum = new ValidatableValue<Num<CFrPayType>>();

        public IValidatableValue<Id<CModule>> ModuleId { get { return m_ValueModuleId; } }

        public IValidatableValue<TFiscalRegProtocols?> Protocol { get { return m_Protocol; } }
        private static readonly IValidatableValue<TFiscalRegProtocols?> m_Protocol = new ValidatableValue<TFiscalRegProtocols?>();

        /// <summary>
        /// Every string property here, owner, GIS MT token, URLs, login and password, returns the
        /// one m_ValueStringEmpty object.
        /// </summary>
        public IValidatableValue<string> FiscalRegOwner { get { return m_ValueStringEmpty; } }

        public IValidatableValue<bool?> IsGisMtCheckEnable { get { return m_ValueNullableBoolFalse; } }

        public IValidatableValue<string> GisMtToken { get { return m_ValueStringEmpty; } }

        public IValidatableValue<bool?> IsUseGisMtTsPiot { get { return m_ValueNullableBoolFalse; } }

        public IValidatableValue<string> GisMtTsPiotUrl { get { return m_ValueStringEmpty; } }

        public IValidatableValue<bool?> IsUseGisMtOnline { get { return m_ValueNullableBoolFalse; } }

        public IValidatableValue<string> GisMtOnlineUrl { get { return m_ValueStringEmpty; } }

        public IValidatableValue<bool?> IsGisMtOfflineEnable { get { return m_ValueNullableBoolFalse; } }

        public IValidatableValue<string> GisMtOfflineUrl { get { return m_ValueStringEmpty; } }

        public IValidatableValue<string> GisMtOfflineLogin { get { return m_ValueStringEmpty; } }

        public IValidatableValue<string> GisMtOfflinePassword { get { return m_ValueStringEmpty; } }

        public IValidatableValue<bool?> RegisteredTaxSystemOsn { get { return m_ValueNullableBoolFalse; } }

        public IValidatableValue<bool?> RegisteredTaxSystemUsnInc { get { return m_ValueNullableBoolFalse; } }

        public IValidatableValue<bool?> RegisteredTaxSystemUsnIncOut { get { return m_ValueNullableBoolFalse; } }

        public IValidatableValue<bool?> RegisteredTaxSystemEnvd { get { return m_ValueNullableBoolFalse; } }

        public IValidatableValue<bool?> RegisteredTaxSystemEsn { get { return m_ValueNullableBoolFalse; } }

        public IValidatableValue<bool?> RegisteredTaxSystemPsn { get { return m_ValueNullableBoolFalse; } }

        /// <summary>
        /// Returns the inherited m_ListModuleId; nothing in this class fills it.
        /// </summary>
        public ObservableCollection<Id<CModule>> AppropriateModuleIds { get { return m_ListModuleId; } }

        public ObservableCollection<TFiscalRegProtocols?> AppropriateProtocols { get { return m_AppropriateProtocols; } }
        private static readonly ObservableCollection<TFiscalRegProtocols?> m_AppropriateProtocols = new ObservableCollection<TFiscalRegProtocols?>();

        public ObservableCollection<IPayType> PayTypes { get { return m_PayTypes; } }
        private static readonly ObservableCollection<IPayType> m_PayTypes = new ObservableCollection<IPayType>();

        public ObservableCollection<IPayModeToCashPayTypeBinding> CashPayTypeBindings { get { return m_CashPayTypeBindings; } }
        private static readonly ObservableCollection<IPayModeToCashPayTypeBinding> m_CashPayTypeBindings = new ObservableCollection<IPayModeToCashPayTypeBinding>();

        public ObservableCollection<IPayModeToNonCashPayTypeBinding> NonCashPayTypeBindings { get { return m_NonCashPayTypeBindings; } }
        private static readonly ObservableCollection<IPayModeToNonCashPayTypeBinding> m_NonCashPayTypeBindings = new ObservableCollection<IPayModeToNonCashPayTypeBinding>();

        public ObservableCollection<IFuelKindToTaxSectionBinding> FuelKindToTaxSectionBindings { get { return m_FuelKindToTaxSectionBindings; } }
        /// <summary>
        /// An instance field, so each object has its own list; FuelKindToTaxSectionBindings_Prepaid
        /// returns this same list, so items added under either name appear under both.
        /// </summary>
        private readonly ObservableCollection<IFuelKindToTaxSectionBinding> m_FuelKindToTaxSectionBindings = new ObservableCollection<IFuelKindToTaxSectionBinding>();

        public ObservableCollection<IFuelKindToTaxSectionBinding> FuelKindToTaxSectionBindings_Prepaid { get { return m_FuelKindToTaxSectionBindings; } }

        public ObservableCollection<IDepartmentToTaxSectionBinding> DepartmentToTaxSectionBindings { get { return m_DepartmentToTaxSectionBindings; } }
        private readonly ObservableCollection<IDepartmentToTaxSectionBinding> m_DepartmentToTaxSectionBindings = new ObservableCollection<IDepartmentToTaxSectionBinding>();

        /// <summary>
        /// AppropriateTaxSections returns this same instance list, so both names read and change
        /// one collection.
        /// </summary>
        public ObservableCollection<ITaxSection> TaxSections { get { return m_TaxSections; } }
        private readonly ObservableCollection<ITaxSection> m_TaxSections = new ObservableCollection<ITaxSection>();

        public ObservableCollection<ITaxSection> AppropriateTaxSections { get { return m_TaxSections; } }

        /// <summary>
        /// All five error collections, cash, non-cash, fuel, prepaid fuel and department, return
        /// the one inherited m_ListResult.
        /// </summary>
        public ObservableCollection<Result> CashPayTypeBindingsErrors { get { return m_ListResult; } }

        public ObservableCollection<Result> NonCashPayTypeBindingsErrors { get { return m_ListResult; } }
        
        public ObservableCollection<Result> AllFuelKindTaxBindingErrors { get { return m_ListResult; } }
        
        public ObservableCollection<Result> AllFuelKindTaxBindingErrors_Prepaid { get { return m_ListResult; } }

        public ObservableCollection<Result> AllDepartmentTaxBindingErrors { get { return m_ListResult; } }

        public IValue<IParams> Params { get { return m_Params; } }
        /// <summary>
        /// A DispatcherEditableValue, not a ValidatableValue; static, so all instances share it.
        /// </summary>
        private static readonly IValue<IParams> m_Params = new DispatcherEditableValue<IParams>();

        public IValue<bool?> CanDoFind { get { return m_ValueNullableBoolFalse; } }

        public IValue<bool?> CanEnumPrinters { get { return m_ValueNullableBoolFalse; } }

        public IValue<bool?> IsFiscalTemplateEditable { get { return m_ValueNullableBoolFalse; } }

        public IValue<Result?> CurrentFindState { get { return m_ValueNullableResult; } }

        public IValue<bool?> IsFindRunning { get { return m_ValueNullableBoolFalse; } }

        public IValue<bool?> CanStartFind { get { return m_ValueNullableBoolFalse; } }

        public IValue<IFindableData> SpecificSearchData { get { return m_FindableData; } }
        /// <summary>
        /// Static like m_Params, so search data placed here is seen through every instance.
        /// </summary>
        private static readonly IValue<IFindableData> m_FindableData = new DispatcherEditableValue<IFindableData>();
        
        /// <summary>
        /// Set once per instance by the constructor; no other code in the class assigns it.
        /// </summary>
        public ObservableCollection<Token> Tokens { get; private set; }

        public IValidatableValue<uint?> TemplatePreviewWidth { get { return m_ValueNullableUint; } }

        /// <summary>
        /// Never assigned in this class, so it stays null on every instance and callers must handle
        /// a missing template.
        /// </summary>
        public ITemplate FiscalChequeTemplate { get; private set; }

        /// <summary>
        /// Starts no search and leaves CurrentFindState and IsFindRunning as they are; the
        /// ResCode.NoImplement code is cast to Result and returned.
        /// </summary>
        public Result FindDevice()
        {
            return (Result)ResCode.NoImplement;
        }

        /// <summary>
        /// Nothing is running to stop, so it returns the same ResCode.NoImplement result.
        /// </summary>
        public Result StopFindingDevice()
        {
            return (Result)ResCode.NoImplement;
        }
        
        /// <summary>
        /// Empty, since no member here changes state, so there is nothing to restore.
        /// </summary>
        public void Reset() {}

        /// <summary>
        /// Performs no device check; CurrentCheckState and IsCheckRunning stay untouched.
        /// </summary>
        public Result CheckDeviceState()
        {
            return (Result)ResCode.NoImplement;
        }

        public Result StopCheckingDeviceState()
        {
            return (Result)ResCode.NoImplement;
        }
        
        /// <summary>
        /// Like every Set method below, ignores its argument, leaves the matching property
        /// unchanged and returns ResCode.NoImplement.
        /// </summary>
        public Result SetNum(Num<CFiscalReg> Num)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetModuleId(Id<CModule> ModuleId)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetProtocol(TFiscalRegProtocols? Protocol)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetIsLocked(bool? IsLocked)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetFiscalRegOwner(string FiscalRegOwner)
        {
            return (Result)ResCode.NoImplement;
        }

        /// <summary>
        /// Takes a plain uint, unlike the uint? of SetComPortBaudRate, so null cannot be passed
        /// here; the value is ignored either way.
        /// </summary>
        public Result SetComPortNumber(uint ComPortNumber)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetComPortBaudRate(uint? ComPortBaudRate)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetPrintBeforeXz(bool? PrintBeforeXz)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetLineWidth(int? LineWidth)
        {
            return (Result)ResCode.NoImplement;
        }

        /// <summary>
        /// The parameter name differs from the IsOnlyElectronChq property it pairs with, but the
        /// value is ignored like the rest.
        /// </summary>
        public Result SetOnlyElectronChq(bool? fOnlyElectronChq)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetIsGisMtCheckEnable(bool? IsGisMtCheckEnable)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetGisMtToken(string GisMtToken)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetIsUseGisMtTsPiot(bool? IsUseGisMtTsPiot)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetGisMtTsPiotUrl(string GisMtTsPiotUrl)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetIsUseGisMtOnline(bool? IsUseGisMtOnline)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetGisMtOnlineUrl(string GisMtOnlineUrl)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetIsGisMtOfflineEnable(bool? IsGisMtOfflineEnable)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetGisMtOfflineUrl(string GisMtOfflineUrl)
        {
            return (Result)ResCode.NoImplement;
        }

        public Result SetGisMtOfflineLogin(string GisMtOfflineLogin)
        {
            return (Result)ResCode.NoImplement;
        }

        /// <summary>
        /// The password is discarded; nothing in this class stores it.
        /// </summary>
        public Result SetGisMtOfflinePassword(string GisMtOfflinePassword)
        {
            return (Result)ResCode.NoImplement;
        }

        /// <summary>
        /// Void and empty, so unlike the setters around it, it gives the caller no result code.
        /// </summary>
        public void SetCheckDeviceStateNeedGisMtInfo() { }

        public Result SetAdvancePayTypeNum(Num<CFrPayType> AdvancePayTypeNum)
        {
            return (Result)ResCode.NoImplement;
        }

        /// <summary>
        /// The last setter: TemplatePreviewWidth keeps returning the shared m_ValueNullableUint
        /// whatever is passed.
        /// </summary>
        public Result SetTemplatePreviewWidth(uint? TemplatePreviewWidth)
        {
            return (Result)ResCode.NoImplement;
        }

        #endregion
    }
}
