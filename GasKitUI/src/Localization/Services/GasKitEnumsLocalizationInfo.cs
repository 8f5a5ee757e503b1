/*
 * Supplies the enum metadata that localization tests read: which enum types must have generated
 * converters, which must not, which single members are excluded or share a common converter, and
 * which converter classes are named by exception. The constructor calls five private builder
 * methods once and stores their results in properties that only this class can assign, and only
 * the constructor does. Each builder returns a fresh collection literal and reads no instance
 * state. Entries are written as typeof expressions and enum members, so renaming or deleting a
 * referenced enum or member breaks compilation here instead of silently dropping the entry.
 */
using System;
using System.Collections.Generic;
using VelveTo.Authorization;
using VelveTo.Configurator;
using VelveTo.SalesManager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.ViewModels.Pos.FiscalRegs;
using ObraLix.ViewModels.Pos.LocalProcessing;

namespace GasKitUI.Localization.Services
{
    /// <summary>
    /// Класс, который содержит данные обо всех Enum'ах, которые надо локализировать в приложении GasKit. Учтены все пространства имен в 
    /// которых есть Enum'ы, которые надо локализировать в приложении GasKit.
    /// <remarks>
    /// Данный класс надо постоянно актуализировать.
    /// Если вы добавили новые Enum'ы, то необходимо актуализировать данный класс.
    /// </remarks>
    /// </summary>
    public class GasKitEnumsLocalizationInfo : IEnumsLocalizationInfo
    {
        #region Constructor

        /// <summary>
        /// Конструктор класса, в котором происходит инициализация полей.
        /// </summary>
        public GasKitEnumsLocalizationInfo()
        {
            // The five builder methods read no fields and depend on each other in no way, so the
            // order of these assignments carries no dependency and can be rearranged. Each call
            // creates a new collection, so two instances of this class never share a list. The
            // properties hand out the same List and Dictionary objects on every read, so anything
            // a caller adds or removes is seen by every other reader of this instance.
            LocalizatedEnums = GetLocalizatedEnums();
            // Membership here is by full Type identity, namespace included, so enums with the same
            // short name in different namespaces are separate entries. For example,
            // VelveTo.Configurator.Report.ReportRangeKinds and
            // VelveTo.SalesManager.ReportManager.ReportRangeKinds both appear as two distinct
            // types in the ignored list.
            IgnoredEnums = GetIgnoredEnums();
            // Members are stored boxed as Enum. Enum.Equals compares both the enum type and the
            // value, so UiScreens.Undefined matches only a UiScreens value and never a member of
            // another enum that has the same underlying number. That is why one list can safely
            // mix members from several different enum types.
            IgnoredEnumsElement = GetIgnoredEnumsElement();
            // Same boxing and equality rule as the ignored members: each entry is matched by enum
            // type and value together. The list holds two members, each from a different enum
            // type.
            EmptyEnumsElement = GetEmptyEnumsElement();
            // Built last, although nothing depends on that. The dictionary initializer adds
            // entries one by one with Add, so a repeated key would throw ArgumentException inside
            // the builder. The constructor would then fail and no instance would be created.
            ConverterNamesExclusion = GetConverterNamesExclusion();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Список Enum'ов, для которых разрешено создание конвертеров.
        /// <remarks>
        /// Данный список Enum'ов используется в тестах для проверка:
        /// 1) наличия конвертеров для "разрешенных" Enum'ов (номер теста ObraLix_Test 5.1.0_Step1, в методе "TestAllEnumsOfEnumsCsHaveConverters()");
        /// 2) отсутствия конвертеров для "запрещенных" Enum'ов (в ObraLix_Test Выполняется в Step2 во всех UnitTest'ах).
        /// </remarks>
        /// </summary>
        public List<Type> LocalizatedEnums { get; private set; }

        /// <summary>
        /// Список Enum'ов, для которых запрещено создание конвертеров.
        /// <remarks>
        /// Данный список Enum'ов используется в тестах для проверка: отсутствия конвертеров для "запрещенных" Enum'ов (в ObraLix_Test Выполняется в Step2
        /// во всех UnitTest'ах).
        /// </remarks>
        /// </summary>
        public List<Type> IgnoredEnums { get; private set; }

        /// <summary>
        /// Список элементов Enum'ов, для которых необходимо пропустить создание конвертеров.
        /// <remarks>
        /// Данный список используется в тестах для проверки: отсутствия конвертеров для "запрещенных" элементов Enum'ов (в
        /// ObraLix_Test Выполняется в Step2 во всех UnitTest'ах).
        /// </remarks>
        /// </summary>
        public List<Enum> IgnoredEnumsElement { get; private set; }

        /// <summary>
        /// Список элементов Enum'ов, для которых не создается конвертер, так как конвертер общий для данного элемента.
        /// <remarks>
        /// Данный список используется в тестах для проверки: наличия конвертеров для "разрешенных" элементов Enum'ов (в ObraLix_Test
        /// 5.1.0_Step1 -Step1 во всех UnitTest'ах).
        /// </remarks>
        /// </summary>
        public List<Enum> EmptyEnumsElement { get; private set; }

        /// <summary>
        /// Словарь пар типов Enum для которых есть исключения в генерации класса конвертации элементов Enum.
        /// <remarks>
        /// Данный словарь используется в тестах для проверки: наличия конвертеров для "разрешенных" исключенных Enum'ов (в ObraLix_Test
        /// 5.1.0_Step1 -Step1 во всех UnitTest'ах).
        /// </remarks>
        /// </summary>
        public Dictionary<Type, Type> ConverterNamesExclusion { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Метод, который возвращает список локализированных Enum'ов Gaskit.
        /// </summary>
        private List<Type> GetLocalizatedEnums()
        {
            // A new list is built on every call. The // comments only group entries by the source
            // they come from, and the grouping is loose: Configurator entries, for example, appear
            // under several headings. Types with equal short names are kept apart by namespace.
            // VelveTo.Configurator.TTaxSystem and VelveTo.SalesManager.FiscalRegManager.TTaxSystem
            // are both listed, and the same holds for TFnsSellItemTypes. The FiscalRegManager
            // member of each pair is the one GetConverterNamesExclusion ties to a Pos_-prefixed
            // converter. To make a new enum localizable, add one typeof line here; nothing else in
            // this class has to change.
            return new List<Type>()
            {
                //Services
                typeof(ObraLix.Services.GoodsExcelService.Comon.ExcelErrorType),
                typeof(ObraLix.Services.GoodsExcelService.Comon.BoolEnum),
                typeof(ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.GoodsExcelTableHeader),
                typeof(ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.GoodsExcelWorkSheetName),
                typeof(ObraLix.Services.GoodsExcelService.GoodsComon.GoodsCatalogType),

                //Common
                typeof(VelveTo.Common.Enums.TBankCardTerminalProtocols),
                typeof(VelveTo.Common.Enums.TCardTerminalProcessingKinds),

                //Configurator
                typeof(VelveTo.Configurator.TFuelKindFuelCfg),
                typeof(VelveTo.Configurator.TTaxSystem),
                typeof(VelveTo.Configurator.TFnsSellItemTypes),
                typeof(ObraLix.ViewModels.Pos.RemainingFuel.RemainingFuelCorrectionCommandName),
                typeof(VelveTo.ModulesAgent.TDownloadState),
                typeof(VelveTo.Configurator.TComPortParity),
                typeof(VelveTo.Configurator.TComPortDataBits),
                typeof(VelveTo.Configurator.TComPortStopBits),

                typeof(VelveTo.SalesManager.TNotificationMessageCodes),

                typeof(VelveTo.ModulesAgent.TActivationState),

                typeof(ObraLix.ViewModels.Pos.Sales.Basket.BasketKinds),
                typeof(LibCsControls.ValidateableControls.ValueEditor.EditorComboBoxNullItemTemplates.DisplayValues),
                typeof(CoreCs.Units.common.v2.LimitStrings),

                typeof(ObraLix.ViewModels.Configuration.FuelPump.Params.TokheimEnum),
                typeof(ObraLix.ViewModels.Pos.RemainingFuel.RemainingFuelLocalizedConstant),
                typeof(ObraLix.ViewModels.Pos.Sales.Basket.AdditionalCommands.AdditionalCommandTypes),

                typeof(ObraLix.ViewModels.Pos.RemainingFuel.RemainingFuelRowHeaders),
                typeof(ObraLix.ViewModels.Pos.RemainingFuel.RemainingFuelColumnHeaders),

                typeof(ObraLix.ViewModels.Pos.FuelIncomes.FuelIncomesRowHeaders),
                typeof(ObraLix.ViewModels.Pos.FuelIncomes.FuelIncomesColumnHeaders),

                typeof(ObraLix.ViewModels.Pos.FuelDecomes.FuelDecomesRowHeaders),
                typeof(ObraLix.ViewModels.Pos.FuelDecomes.FuelDecomesColumnHeaders),

                typeof(ObraLix.ViewModels.Sys.MessageBoxType),

                typeof(ObraLix.ViewModels.Pos.CashResults.CashResultsRowHeaders),
                typeof(ObraLix.ViewModels.Pos.CashResults.CashResultsColumnHeaders),

                typeof(ObraLix.Services.IPleaseWaitService.PleaseWaitStatus),

                typeof(ObraLix.ViewModels.Configuration.DeviceCheckState.DeviceCheckStateEnum),
                typeof(LibCsControls.OnScreenKeyboard.KeyboardTypes),
                typeof(ObraLix.ViewModels.Configuration.DeviceFindState.DeviceFindStateEnum),
                typeof(ObraLix.Services.Message.UIMessages),

                typeof(ObraLix.Services.GkStatus.GkEvents),
                typeof(ObraLix.Services.GkStatus.EventLevels),
                typeof(ObraLix.ViewModels.Pos.LocalProcessing.LocalCardsGridColumnHeaders),
                typeof(ObraLix.ViewModels.Pos.LocalProcessing.LocalGroupsGridColumnHeaders),
                typeof(ObraLix.ViewModels.Common.ModuleGrouping),
                typeof(ObraLix.ViewModels.Common.ModuleStatus),
                typeof(ObraLix.Screens.Pos.Sales.BasketList.BasketListFilters),
                typeof(ObraLix.ViewModels.Configuration.HotKey.HotKeyGroups),
                typeof(ObraLix.ViewModels.Configuration.FuelPump.Params.SankiHubPorts),
                typeof(VelveTo.Configurator.TPumpSankiProtocolKinds),
                typeof(ObraLix.ViewModels.Configuration.AccessRole.Permissions.PermissionValue),
                typeof(ObraLix.ViewModels.Configuration.AccessRole.Permissions.PermissionGroupName),
                typeof(ObraLix.ViewModels.Configuration.AccessRole.Permissions.PermissionName),
                typeof(VelveTo.Configurator.TLevelMeterProtocols),
                typeof(VelveTo.Configurator.TPumpProtocols),
                typeof(VelveTo.Configurator.TFiscalRegProtocols),
                typeof(VelveTo.Configurator.TTradeDisplayProtocols),
                typeof(VelveTo.Configurator.TScannerProtocols),
                
                
                typeof(VelveTo.Configurator.TUsbScannerKinds),
                typeof(VelveTo.Configurator.TUsbMagneticCardReaderTracks),
                typeof(VelveTo.Configurator.TLogLevels),
                typeof(VelveTo.Configurator.TCurrencies),
                typeof(VelveTo.Common.Enums.TModuleTypes), 
                typeof(VelveTo.Configurator.TPayModeTypes),
                typeof(VelveTo.Configurator.TAlarmLevelControlKind),
                typeof(VelveTo.Configurator.TBillStateTypes),
                typeof(VelveTo.Configurator.TOrderSumMode),
                typeof(VelveTo.Configurator.TPayModeCheckTypes),
                typeof(VelveTo.Configurator.TActivationKinds),
                typeof(VelveTo.Configurator.TGkLanguage),
                typeof(VelveTo.Configurator.TUserActions),
                typeof(VelveTo.Configurator.TBillAcceptorProtocols),
                typeof(VelveTo.Configurator.TBarcodeCollectorProtocols),
                typeof(VelveTo.Configurator.TConnectionType),
                typeof(VelveTo.Authorization.AuthorizationState),
                typeof(VelveTo.Authorization.UiScreens),
                typeof(VelveTo.Configurator.TAzt20ControllerKind),
                typeof(VelveTo.Configurator.TAzt20Rounding),               
                typeof(ObraLix.Models.Configuration.FuelPump.Params.TZendatorVersion),
                typeof(VelveTo.Configurator.TIskraProtocols),               
                typeof(VelveTo.Configurator.TIskraRounding),               
                typeof(VelveTo.Configurator.TPumpLanfengProtocolVersions), 
                typeof(VelveTo.Configurator.TSankiAztRounding),
                typeof(VelveTo.Configurator.TPumpUZSGControllerKinds),
                typeof(VelveTo.Configurator.TTA_KznRounding),
                typeof(VelveTo.Configurator.TTokheimRounding),
                typeof(VelveTo.Configurator.TTatsunoStandardControllerKind),
                typeof(VelveTo.Configurator.PayMode.TPayModePriceSource),
                typeof(VelveTo.Configurator.PayMode.TPayModeTemplateSource),
                typeof(VelveTo.Common.Enums.TPayKind),
                typeof(VelveTo.Common.Enums.TChequeKind),
                typeof(VelveTo.Common.Enums.TStornoKind),
                typeof(VelveTo.Common.Enums.TFuelOrderBySumEnable),
                typeof(VelveTo.Office.Goods.InventoryList.TNodeTypes),

                //SalesManager
                typeof(VelveTo.SalesManager.DisplayFuelTransState),
                typeof(VelveTo.SalesManager.DisplayHoldState),
                typeof(VelveTo.SalesManager.EventsJournal.EventType),
                typeof(VelveTo.SalesManager.FuelIncomeManager.FuelIncomePlanka),
                typeof(VelveTo.SalesManager.FuelDecomeManager.FuelDecomePlanka),
                typeof(VelveTo.SalesManager.ProblemStatusManager.TProblemKinds),
                typeof(VelveTo.SalesManager.ProblemStatusManager.TProblemLevels),
                typeof(VelveTo.SalesManager.TDocumentsKinds),                
                typeof(VelveTo.SalesManager.LocalProcessing.TFuelLimitKind),                
                typeof(VelveTo.SalesManager.TTransStatus),
                typeof(VelveTo.SalesManager.BasketNotificationKinds),                

                //SalesManager->FiscalRegManager
                typeof(VelveTo.SalesManager.FiscalRegManager.TDriverProtocol),
                typeof(VelveTo.SalesManager.FiscalRegManager.FiscalRegStates),
                typeof(VelveTo.SalesManager.FiscalRegManager.FiscalRegFnStates),
                typeof(VelveTo.SalesManager.FiscalRegManager.TFfdVersions),
                typeof(VelveTo.SalesManager.FiscalRegManager.TTaxSystem),
                typeof(VelveTo.SalesManager.FiscalRegManager.TFnsSellItemTypes),
                typeof(VelveTo.SalesManager.FiscalRegManager.TFnsPayItemTypes),
                typeof(VelveTo.SalesManager.FiscalRegManager.TFnsUnitsTypes),
                typeof(VelveTo.SalesManager.FiscalRegManager.TOfdCorrection105Type),
                typeof(VelveTo.SalesManager.FiscalRegManager.TOfdCorrection12Type),

                //SalesManager->FuelManager

                typeof(VelveTo.SalesManager.FuelManager.PumpStates),

                //Модуль CoreCli
                typeof(CoreCli.ResCode),

                //Модуль CoreCs
                typeof(CoreCs.Units.common.v2.ValueTypes),
                typeof(CoreCs.Units.common.v2.Measures),

                //XaML
                typeof(ObraLix.Models.Pos.LegacySales.LegacyPumpStates),
                typeof(ObraLix.Models.Pos.Sales.Notifications.Params.PurchaseOperationKind),
                typeof(ObraLix.ViewModels.Pos.FuelPrices.ApplyMode),
                typeof(ObraLix.ViewModels.Configuration.DiscountCfg.Params.DiscountType),

                //GasKitInfo (GasKit)
                typeof(VelveTo.GasKitInfo.TLicenceState),
                typeof(VelveTo.GasKitInfo.TLicenceKind),     
                
                typeof(VelveTo.Configurator.TFuelPostState),
                typeof(VelveTo.Configurator.TGkTerminalUILanguages),
                typeof(VelveTo.Configurator.TPinPadProtocols),
                typeof(VelveTo.Configurator.TTsTerminalProtocols),
                typeof(VelveTo.Configurator.TDiscountTypes),
                typeof(VelveTo.Configurator.TOfdFfdVersions),
                typeof(VelveTo.SalesManager.BankCardTerminalManager.TBankCardTerminalState), 
                typeof(VelveTo.SalesManager.BasketManager.TSolroZoCardsTypes),
                typeof(VelveTo.SalesManager.BasketManager.TBankCardAuthorizationProgressStates),
                typeof(VelveTo.UiChief.TUserScreen),                 
                typeof(ObraLix.ViewModels.Sys.ActivationStatus),
                typeof(ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams.AdditionalCardsSelector),
                typeof(ObraLix.ViewModels.Pos.GasKitReports.ReportAdditionalCommandName),                
                typeof(ObraLix.ViewModels.Pos.GasKitReports.ReportTimeRange),                
                typeof(VelveTo.Configurator.TBillSecurityModes),
                typeof(VelveTo.GasKitInfo.TLicenceOnlineCheckStatus),
                typeof(VelveTo.GasKitInfo.TLicenceFailReason),
                typeof(VelveTo.GasKitInfo.TLicenceRegional),
                typeof(VelveTo.GasKitInfo.TLicenceCountriesIso3166),
                typeof(ObraLix.ViewModels.Pos.FiscalRegOperationKinds),
                typeof(ObraLix.ViewModels.Pos.FiscalRegs.FreeChequeKinds), 
                typeof(ObraLix.ViewModels.Pos.FiscalRegs.OperationStates),

                //CorrectionManager
                typeof(ObraLix.ViewModels.Pos.RemainingFuel.TankTechnicalInfoRowHeaders),

                typeof(VelveTo.Configurator.TMifareScannerPortTypes),
                //Office
                typeof(VelveTo.SalesManager.LocalProcessing.CardsDocManager.CardParsingErrors),
                typeof(ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.DocumentNameEnum),
                typeof(ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common.AlarmStates),

                            
                typeof(VelveTo.Configurator.TSoundEffects),
                typeof(ObraLix.ViewModels.Pos.GngSession.StatusKinds),

                //GoodsDAO
                typeof(ObraLix.Models.DBaseGoods.Office.Goods.DocumentPrintForms),

                //Configurator
                typeof(VelveTo.Configurator.TUIPumpIconsPlacement),
                typeof(VelveTo.Configurator.TUILayout),

                //Pos
                typeof(ObraLix.ViewModels.Pos.FuelMovement.Data.FuelDocumentType),

                //ShiftManager
                typeof(VelveTo.SalesManager.ShiftManager.TSalesShiftState),

                typeof(VelveTo.Configurator.TUnitControllerKind),
                typeof(VelveTo.Configurator.TUnitControllerMobilePayAppKind),
                typeof(VelveTo.Configurator.TFuelTankControlPolicy),

                typeof(VelveTo.Configurator.TMarkedGoodsPricePolicy),

                typeof(ObraLix.ViewModels.Sys.PermissionAllowedState),

                typeof(VelveTo.Configurator.BankCardTerminal.TDemoBankCardTerminalSimulationKinds),
                typeof(VelveTo.Configurator.TPumpTatsunoPDENumberWidth),
                typeof(ObraLix.ViewModels.Pos.ModulesStateData.ModuleStateStatus),
                typeof(VelveTo.Office.Goods.DescriptionDocuments.TUnusedGoodsInterval),
                typeof(ObraLix.Services.Message.LicenceSupportAlarmHelper.LicenceSupportAlarmMessageLocalization),
                typeof(ObraLix.ViewModels.Pos.ModulesStateData.DBaseServer.TBradetoSendItemStatus),
                typeof(GasKitUI.Converters.LabelLocalize),
                typeof(ObraLix.ViewModels.Pos.Sales.Basket.TUzbekCardType),
                typeof(VelveTo.ModulesAgent.ModuleStateData.TGkMobilePayTransportStatus),
                typeof(VelveTo.ModulesAgent.ModuleStateData.TGkGisMtProcessorOnlineStatus),
                typeof(VelveTo.ModulesAgent.ModuleStateData.TGkGisMtProcessorOfflineStatus),
                typeof(VelveTo.Configurator.TUnitControllerSimplePumpHandlerKind),
            };
        }

        /// <summary>
        /// Метод, который возвращает список Enum'ов Gaskit, которые запрещено локализаровать.
        /// </summary>
        private List<Type> GetIgnoredEnums()
        {
            // A new list is built on every call. It mixes application enums with enums from the
            // LibCsControls, LibCsServices, LibCsMvvm, LibCoreCli and CoreCli namespaces. Because
            // matching is by full type, listing a type here has no effect on a namesake in
            // LocalizatedEnums. For example,
            // ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData.DiscountType is listed
            // here, while ObraLix.ViewModels.Configuration.DiscountCfg.Params.DiscountType stays
            // in the localized list as a separate type.
            return new List<Type>()
            {
                typeof(LibCsMvvm.Commands.impl.CommandExceptionSource),               
                typeof(ObraLix.Services.GoodsExcelService.GoodsComon.GoodsCatalogUpdateStateType),
                typeof(VelveTo.Configurator.TChannelType),               
                typeof(VelveTo.Configurator.TComPortParity),                
                typeof(VelveTo.Configurator.TRestrictedModeReason),                
                typeof(LibCsControls.ValidateableControls.ColorMode),
                typeof(LibCsControls.ValidateableControls.ColorSortingMode),
                typeof(VelveTo.Configurator.Report.ReportPeriodKinds),                
                typeof(VelveTo.Configurator.Report.ReportRangeKinds),
                typeof(CoreCli.GkInterProcess.MessageData.AppHandler.TAppHandlerInterprocessMessageKind),
                typeof(VelveTo.ModulesAgent.UpdateType),
                typeof(VelveTo.SalesManager.BasketManager.TChequeStatus),
                typeof(VelveTo.SalesManager.BasketManager.TSalesBasketNotifyConfirmButtons),
                typeof(VelveTo.SalesManager.ReportManager.ReportRangeKinds),                
                typeof(VelveTo.SalesManager.ReportManager.ReportPeriodKinds),
                typeof(VelveTo.SalesManager.ShiftManager.TGkUploadErrorCodes),
                typeof(ObraLix.Models.Pos.Sales.ChequeKinds),
                typeof(ObraLix.ViewModels.Pos.Sales.Basket.ActivePayMode.CommonData.DiscountType),
                typeof(ObraLix.Models.Pos.Report.RangeDateKinds),                
                typeof(ObraLix.Services.GkStatus.SeverityLevels),
                typeof(CoreCli.Log.TLogLevel),
                typeof(VelveTo.AccessManager.TAccessPermissions),
                typeof(ObraLix.ViewModels.Configuration.AccessRole.Permissions.ValidPermissions),
                typeof(LibCsControls.AdornedControl.AdornerPlacement),
                typeof(LibCsControls.ResizeMode),
                typeof(LibCsServices.ScreenNavigation.ScreenStates),
                typeof(LibCsServices.ScreenNavigation.ScreenPositions),
                typeof(LibCsServices.SystemLayout.SystemLanguage),                
                typeof(ObraLix.Models.DBaseGoods.Office.Goods.GoodsCatalogManagersCheckList),                
                typeof(ObraLix.ViewModels.Helpers.ProblemManagerState), 
                typeof(ObraLix.ViewModels.Configuration.FiscalReg.CashTypes),
                typeof(ObraLix.Models.Pos.Manager.PosManagersCheckList),
                typeof(ObraLix.Models.DBaseGoods.Office.Goods.GoodsDocumentsManagersCheckList),
                typeof(ObraLix.Services.Message.FocusElement),
                typeof(ObraLix.ViewModels.Configuration.SessionDialog.SessionDialogType),
                typeof(LibCsControls.OnScreenKeyboard.OnScreenKeyboardTypes),
                typeof(LibCsServices.KeyboardNavigation.HandleResults),
                typeof(ObraLix.Screens.Sys.GasKitWorkStates),
                typeof(ObraLix.Models.DBaseGoods.Office.Goods.OfficeGoodsManagersCheckList),
                typeof(LibCsControls.CaretPosition),
                typeof(ObraLix.Models.DBaseGoods.Office.Goods.GoodsDictionariesManagersCheckList),
                typeof(ObraLix.Models.DBaseGoods.Manager.DBaseGoodsManagerCheckList),
                typeof(LibCsServices.KeyboardNavigation.ActionResults),
                typeof(ObraLix.Screens.Navigation.GasKitNavigationMode),
                typeof(ObraLix.ViewModels.DBaseGoods.Office.DescriptionDocument.Common.State),
                typeof(ObraLix.Models.Pos.Sales.IncomeTypes),
                typeof(VelveTo.Configurator.ConfigurationSections),
                typeof(VelveTo.Configurator.UpdateTypes),
                typeof(VelveTo.SalesManager.ShiftManager.TCheckResult),
                typeof(VelveTo.Keyboard.Modifiers),
                typeof(LibCoreCli.Types.TypeIds),
                typeof(CoreCli.Log.TLogLevel),
                typeof(VelveTo.SalesManager.GoodsManager.GkSalableUnitCfg),
                typeof(VelveTo.SalesManager.TOrderModeBits),
                typeof(LibCsControls.Behaviors.MaskType),
                typeof(ObraLix.Models.TheChief.OrderActions),
                typeof(LibCsControls.Behaviors.ScrollDirection),
                typeof(VelveTo.AccessManager.TElementPermission),
                typeof(ObraLix.Models.TheChief.UserAction),
                typeof(ObraLix.ViewModels.Pos.Sales.OrderCreator.OnCreateOrderActions),
                typeof(ObraLix.Screens.Pos.CardsSortingType),
                typeof(LibCsControls.ValidateableControls.ColorMode),
                typeof(LibCsControls.ValidateableControls.ColorSortingMode),
                typeof(VelveTo.Office.Goods.GngSession.GngExchangeState),
                typeof(ObraLix.Models.TheChief.PermissionsGroupStrategy),
                typeof(VelveTo.SalesManager.BasketManager.TStateMode),
                typeof(ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal.DateSpanTypes),
                typeof(GasKitUI.Services.PagePathType),
                typeof(ObraLix.Screens.Pos.GroupsSortingType),
                typeof(ObraLix.Screens.Pos.Sales.TCorretion12Submode),
                typeof(ObraLix.Services.Help.HelpFileSubPathType),
                typeof(VelveTo.GasKitInfo.TLicenceSupportAlarm),  

            };
        }

        /// <summary>
        /// Метод, который возвращает список элементов Enum'ов Gaskit, которые запрещено локализаровать.
        /// </summary>
        private List<Enum> GetIgnoredEnumsElement()
        {
            // Every enum type with members in this list is also in LocalizatedEnums:
            // TNotificationMessageCodes, UiScreens, DocumentNameEnum, LocalCardsGridColumnHeaders
            // and TUserActions. This list therefore narrows a type that is otherwise localized as
            // a whole. For example, UiScreens keeps its status as a localized enum while the
            // Receipt_* and other listed screens are marked as excluded one member at a time. The
            // short names resolve through the using directives for VelveTo.SalesManager,
            // VelveTo.Authorization, VelveTo.Configurator and the two ObraLix namespaces at the
            // top.
            return new List<Enum>()
            {
                //TNotificationMessageCodes
                TNotificationMessageCodes.QrRead,
                TNotificationMessageCodes.Ignore,

                //UiScreens
                UiScreens.Undefined,
                UiScreens.UnitController_Stoped,
                UiScreens.BillProcessor_NotificationMessage,
                UiScreens.Pump_NotificationMessage,
                UiScreens.FiscalReg_NotificationMessage,
                UiScreens.Guardian_Reboot,
                UiScreens.LocalProcessing_CardNotify,
                UiScreens.LocalProcessing_CardError,
                UiScreens.BillProcessor_Credit,
                UiScreens.BasketList_ReceiptItems,
                UiScreens.Basket_Engaged,
                UiScreens.Config_Help,
                UiScreens.AccessLog_Messages,
                UiScreens.BasketList_Payments,
                UiScreens.BasketList_Registers,
                UiScreens.Receipt_Ready,
                UiScreens.Receipt_Printing,
                UiScreens.Receipt_Printed,
                UiScreens.Receipt_NotPrinted,
                UiScreens.Receipt_Zeroing,
                UiScreens.Receipt_Readings,
                UiScreens.Receipt_Credited,
                UiScreens.Receipt_DocumentNotCheck,
                UiScreens.Receipt_Check90,
                UiScreens.Receipt_Check120,
                UiScreens.Receipt_Check480,
                UiScreens.Receipt_Cancelled,
                UiScreens.Receipt_Refund,
                UiScreens.Receipt_RefundPrinting,
                UiScreens.Receipt_RefundPrinted,
                UiScreens.Receipt_RefundNotPrinted,
                UiScreens.Receipt_Correction,
                UiScreens.Receipt_CorrectionPrinting,
                UiScreens.Receipt_CorrectionPrinted,
                UiScreens.Receipt_CorrectionNotPrinted,
                UiScreens.Receipt_Storno,
                UiScreens.Receipt_StornoPrinting,
                UiScreens.Receipt_StornoPrinted,
                UiScreens.Receipt_StornoNotPrinted,
                UiScreens.Receipt_Copy,
                UiScreens.Receipt_CopyPrinting,
                UiScreens.Receipt_End,
                UiScreens.Receipt_Begin,
                UiScreens.BankCardTerminal_SyncStarted,
                UiScreens.BankCardTerminal_SyncStopped,

                //Office
                DocumentNameEnum.OfficeGoodsSale,

                //Misc
                LocalCardsGridColumnHeaders.OwnNoNulDecimals,
                
                //TUserActions
                TUserActions.ChequeFiscalKKMSrvHandler_PrintReceiptRaw3_OK,
                TUserActions.ChequeFiscalKKMSrvHandler_PrintReceiptRaw3_Fail,                
            };
        }

        /// <summary>
        /// Метод, который возвращает список элементов Enum'ов Gaskit, не требующих конвертеры.
        /// </summary>
        private List<Enum> GetEmptyEnumsElement()
        {
            // Both enum types here, ObraLix.ViewModels.Pos.FiscalRegs.FreeChequeKinds and
            // VelveTo.Authorization.UiScreens, are in LocalizatedEnums. These two members belong
            // to localized enums but are marked as needing no member-specific converter of their
            // own. The list is rebuilt on every call and holds exactly these two members.
            return new List<Enum>()
            {
                FreeChequeKinds.NotSet,
                UiScreens.Undefined
            };
        }

        /// <summary>
        /// Метод, который возвращает словарь пар типов Enum для которых есть исключения в генерации класса конвертации элементов Enum.
        /// </summary>
        private Dictionary<Type, Type> GetConverterNamesExclusion()
        {
            // Direction matters: each key is a converter class from GasKitUI.Localization.enums,
            // and each value is the enum type that converter handles. Lookups therefore go from
            // converter to enum, and finding the converter for an enum means scanning the values.
            // For example, Pos_TTaxSystemConverter maps to
            // VelveTo.SalesManager.FiscalRegManager.TTaxSystem. VelveTo.Configurator.TTaxSystem,
            // which has the same short name, appears nowhere in the dictionary. The indexer throws
            // KeyNotFoundException for a converter type that is not listed, while TryGetValue
            // returns false.
            var exclusion = new Dictionary<Type, Type>
            {
                { typeof(GasKitUI.Localization.enums.Pos_TTaxSystemConverter), typeof(VelveTo.SalesManager.FiscalRegManager.TTaxSystem) },
                { typeof(GasKitUI.Localization.enums.Pos_TFnsSellItemTypesConverter), typeof(VelveTo.SalesManager.FiscalRegManager.TFnsSellItemTypes) },
            };
            // The local dictionary is returned as is. A fresh instance is created on each call,
            // and the constructor keeps the one from its own call.
            return exclusion;
        }

        #endregion

    }
}
