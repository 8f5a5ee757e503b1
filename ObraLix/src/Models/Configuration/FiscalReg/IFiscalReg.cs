/*
 * Defines the contract for a fiscal register configuration model. Each editable setting is read
 * through an IValidatableValue property and changed through a matching Set method that returns a
 * Result instead of assigning directly. Observable collections hold the candidate values, the
 * pay-type, fuel-kind and department bindings, and a parallel Result list for each group of
 * bindings. Read-only IValue members such as Params and CanDoFind carry derived state that has no
 * setter here.
 */
#region Using Directives

using System.Collections.ObjectModel;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common.ChequeTemplate;
using ObraLix.Models.Configuration.Common;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;

#endregion

namespace ObraLix.Models.Configuration.FiscalReg
{
    /// <summary>
    /// Beyond its own members, the contract combines configurator, validation, check, find,
    /// numbering and cheque-template roles, so an implementation must satisfy all of them.
    /// </summary>
    public interface IFiscalReg : IConfiguratorModel<CFiscalReg>, IValidatableConfiguratorModel,
        ICheckable, IFindable, INumable<CFiscalReg>, IChequeTemplateModel
    {
        /// <summary>
        /// Every IValidatableValue can be nullable, so null stands for "not set" and is distinct
        /// from false or zero.
        /// </summary>
        IValidatableValue<Id<CModule>> ModuleId { get; }
        IValidatableValue<TFiscalRegProtocols?> Protocol { get; }
        IValidatableValue<bool?> IsLocked { get; }
        IValidatableValue<string> FiscalRegOwner { get; }
        IValidatableValue<uint?> ComPortNumber { get; }
        IValidatableValue<uint?> ComPortBaudRate { get; }
        IValidatableValue<bool?> PrintBeforeXz { get; }
        IValidatableValue<int?> LineWidth { get; }
        IValidatableValue<bool?> IsOnlyElectronChq { get; }
        IValidatableValue<Num<CFrPayType>> AdvancePayTypeNum { get; }

        // ФР: Enable проверки чеков для ГИС МТ
        IValidatableValue<bool?> IsGisMtCheckEnable { get; }

        // ФР: Токен ГИС МТ для фискального регистратора
        IValidatableValue<string> GisMtToken { get; }

        // Is Use ТСПИОТ GisMt
        IValidatableValue<bool?> IsUseGisMtTsPiot { get; }

        // ФР: URL сервера ГИС МТ ТСПИОТ
        IValidatableValue<string> GisMtTsPiotUrl { get; }

        // Is Use GisMt Online
        IValidatableValue<bool?> IsUseGisMtOnline { get; }

        // URL ГИС МТ
        IValidatableValue<string> GisMtOnlineUrl { get; }

        /// <summary>
        /// This flag enables the offline block, and the URL, login and password values below go
        /// with it.
        /// </summary>
        IValidatableValue<bool?> IsGisMtOfflineEnable { get; }

        // ФР: URL сервера ГИС МТ оффлайн
        IValidatableValue<string> GisMtOfflineUrl { get; }

        // ФР: LOGIN для регистрации в ГИС МТ
        IValidatableValue<string> GisMtOfflineLogin { get; }

        // ФР: PASSWORD для регистрации в ГИС МТ
        IValidatableValue<string> GisMtOfflinePassword { get; }

        /// <summary>
        /// Each tax system has its own flag, so several systems can be marked as registered at the
        /// same time.
        /// </summary>
        IValidatableValue<bool?> RegisteredTaxSystemOsn { get; }
        IValidatableValue<bool?> RegisteredTaxSystemUsnInc { get; }
        IValidatableValue<bool?> RegisteredTaxSystemUsnIncOut { get; }
        IValidatableValue<bool?> RegisteredTaxSystemEnvd { get; }
        IValidatableValue<bool?> RegisteredTaxSystemEsn { get; }
        IValidatableValue<bool?> RegisteredTaxSystemPsn { get; }

        /// <summary>
        /// The element types match the ModuleId, Protocol and tax-section values, so these lists
        /// can serve as the choices shown for them.
        /// </summary>
        ObservableCollection<Id<CModule>> AppropriateModuleIds { get; }
        ObservableCollection<TFiscalRegProtocols?> AppropriateProtocols { get; }
        ObservableCollection<IPayType> PayTypes { get; }
        ObservableCollection<ITaxSection> TaxSections { get; }
        ObservableCollection<ITaxSection> AppropriateTaxSections { get; }
        ObservableCollection<IPayModeToCashPayTypeBinding> CashPayTypeBindings { get; }
        ObservableCollection<IPayModeToNonCashPayTypeBinding> NonCashPayTypeBindings { get; }
        ObservableCollection<IFuelKindToTaxSectionBinding> FuelKindToTaxSectionBindings { get; }
        /// <summary>
        /// The _Prepaid list keeps fuel-kind bindings separate from the ordinary list above, even
        /// though both use the same element type.
        /// </summary>
        ObservableCollection<IFuelKindToTaxSectionBinding> FuelKindToTaxSectionBindings_Prepaid { get; }
        ObservableCollection<IDepartmentToTaxSectionBinding> DepartmentToTaxSectionBindings { get; }

        /// <summary>
        /// Each list of errors matches a binding collection by name, including a separate one for
        /// the _Prepaid fuel bindings, so each group of bindings can be reported on its own.
        /// </summary>
        ObservableCollection<Result> CashPayTypeBindingsErrors { get; }
        ObservableCollection<Result> NonCashPayTypeBindingsErrors { get; }
        ObservableCollection<Result> AllFuelKindTaxBindingErrors { get; }
        ObservableCollection<Result> AllFuelKindTaxBindingErrors_Prepaid { get; }
        ObservableCollection<Result> AllDepartmentTaxBindingErrors { get; }

        /// <summary>
        /// Params exposes the discount parameter interface, whose GetValidators supplies further
        /// values to validate.
        /// </summary>
        IValue<IParams> Params { get; }
        IValue<bool?> CanDoFind { get; }
        IValue<bool?> CanEnumPrinters { get; }
        IValue<bool?> IsFiscalTemplateEditable { get; }
        ITemplate FiscalChequeTemplate { get; }

        Result SetModuleId(Id<CModule> ModuleId);
        Result SetProtocol(TFiscalRegProtocols? Protocol);
        Result SetIsLocked(bool? Locked);
        Result SetFiscalRegOwner(string FiscalRegOwner);
        /// <summary>
        /// This setter takes a non-nullable uint, so the COM port number can't be cleared to null
        /// through it, unlike the baud rate.
        /// </summary>
        Result SetComPortNumber(uint ComPortNumber);
        Result SetComPortBaudRate(uint? ComPortBaudRate);
        Result SetPrintBeforeXz(bool? PrintBeforeXz);
        Result SetLineWidth(int? LineWidth);
        Result SetOnlyElectronChq(bool? fOnlyElectronChq);
        Result SetTemplatePreviewWidth(uint? TemplatePreviewWidth);
        Result SetAdvancePayTypeNum(Num<CFrPayType> AdvancePayTypeNum);

        Result SetIsGisMtCheckEnable(bool? IsGisMtCheckEnable);
        Result SetGisMtToken(string GisMtToken);

        Result SetIsUseGisMtTsPiot(bool? IsUseGisMtTsPiot);
        Result SetGisMtTsPiotUrl(string GisMtTsPiotUrl);

        Result SetIsUseGisMtOnline(bool? IsUseGisMtOnline);
        Result SetGisMtOnlineUrl(string GisMtOnlineUrl);

        Result SetIsGisMtOfflineEnable(bool? IsGisMtOfflineEnable);
        Result SetGisMtOfflineUrl(string GisMtOfflineUrl);
        Result SetGisMtOfflineLogin(string GisMtOfflineLogin);
        Result SetGisMtOfflinePassword(string GisMtOfflinePassword);

        /// <summary>
        /// Returns nothing, unlike the Set methods, so no Result is available to the caller.
        /// </summary>
        void SetCheckDeviceStateNeedGisMtInfo();
    }
}
