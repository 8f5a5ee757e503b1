/*
 * Fills a navigation tree with the application's screens, pairing each with a display name and a
 * slash-separated path. BuildNavigation is the only public entry point. It first creates four
 * screens that are shared by the POS and Configuration branches. It then adds the POS branch,
 * which in turn adds the office-goods and support branches, followed by the configuration screens
 * and the system start screen. Each group is skipped when a model manager it reads is null.
 * Constructor services are held in fields and handed to screens as they are built, every entry
 * goes through the injected navigation factory, and most screens get a log named under the
 * "Screens.List." prefix.
 */
using System;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Stores;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Warehouses;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Countries;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Departments;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Goods;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.MeasureUnits;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Stores;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Suppliers;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Warehouses;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.InventoryGoodDocumentManager;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Journal;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.MoveGoodDocumentManager;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePriceGoodDocumentManager;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.ReturnGoodDocumentManager;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.SupplyGoodDocumentManager;
using ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOffGoodDocumentManager;
using ObraLix.Screens.DBaseGoods.Office.Goods.Logs.DocumentsLog;
using ObraLix.Screens.DBaseGoods.Office.Goods.Logs.GoodHistory;
using ObraLix.Screens.DBaseGoods.Office.Goods.Logs.SalesLog;
using ObraLix.Screens.Pos.Sales.impl;

namespace ObraLix.Screens.Sys.impl.Helpers
{
    /// <summary>
    /// Turns a GasKit model into navigation entries. Construct it once with the shared services,
    /// then call BuildNavigation with the tree builder to fill. The four template-screen fields
    /// hold null until that call, and each later call replaces them with new instances.
    /// </summary>
    public class WorkingScreenNavigationFactory
    {
        /// <summary>
        /// Status service handed unchanged to BasketScreen and RetailSalesScreen; no other screen
        /// built here receives it.
        /// </summary>
        private readonly ObraLix.Services.GkStatus.IGasKitStatusService m_GasKitStatusService;
        /// <summary>
        /// Produces every navigation item added by this class. CreateItem is its only user, so a
        /// change in how items are made belongs there.
        /// </summary>
        private readonly LibCsServices.ScreenNavigation.IScreenNavigationFactory m_ScreenNavigationFactory;
        /// <summary>
        /// Executor factory handed to BasketScreen, RetailSalesScreen, LegacySalesScreen,
        /// GoodsReturnWithChequeScreen and GoodsReturnWithoutChequeScreen; no other screen here
        /// gets it.
        /// </summary>
        private readonly CoreCs.Tasks.Executor.IAsyncExecutorFactory m_AsyncExecutorFactory;
        /// <summary>
        /// Dispatcher passed on to two screens only: the root ConfigurationScreen and
        /// VersionConfiguratorScreen.
        /// </summary>
        private readonly CoreCs.Services.IDispatcherService m_Dispatcher;
        /// <summary>
        /// Root application log. GetLogForScreen derives a named log from it for most screens,
        /// while HelpScreen and TicketDocumentScreen receive this object directly.
        /// </summary>
        private readonly CoreCli.Log.ILog m_Log;

        //Шаблонные экраны
        private AboutScreen m_AboutScreen;
        /// <summary>
        /// Each of these four screens is created once per BuildNavigation call and registered under
        /// two paths, one under "Pos/" and one under "Configuration/" (About, About/Activation,
        /// Archive, Archive/ArchiveCreationConfirmation). When both branches are built, both paths
        /// lead to the same object, so any state the screen keeps is shared between the two routes.
        /// The fields are not readonly because they are assigned in BuildNavigation rather than in
        /// the constructor.
        /// </summary>
        private ActivationScreen m_ActivationScreen;
        private ArchiveScreen m_ArchiveScreen;
        private ArchiveCreationConfirmationScreen m_ArchiveCreationConfirmationScreen;

        /// <summary>
        /// Only stores the injected services; no screen or navigation item is created until
        /// BuildNavigation runs.
        /// </summary>
        public WorkingScreenNavigationFactory(ObraLix.Services.GkStatus.IGasKitStatusService GasKitStatusService, LibCsServices.ScreenNavigation.IScreenNavigationFactory ScreenNavigationFactory, CoreCs.Tasks.Executor.IAsyncExecutorFactory ExecutorFactory, CoreCs.Services.IDispatcherService Dispatcher, CoreCli.Log.ILog Log)
        {
            // Catel's argument guard throws when the value is null. A factory missing any of these
            // four services therefore fails at construction, not later when the first screen that
            // needs the service is built.
            Catel.Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
            Catel.Argument.IsNotNull("Dispatcher", Dispatcher);
            Catel.Argument.IsNotNull("ScreenNavigationFactory", ScreenNavigationFactory);
            Catel.Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            
            // The readonly fields can be set only here, so the same service instances serve every
            // BuildNavigation call made on this object.
            m_GasKitStatusService = GasKitStatusService;
            m_ScreenNavigationFactory = ScreenNavigationFactory;
            m_AsyncExecutorFactory = ExecutorFactory;
            m_Dispatcher = Dispatcher;
            m_Log = Log;
        }

        /// <summary>
        /// Builds the whole tree in one pass. GasKit and GasKit.ModulesAgent are dereferenced
        /// before any null check, so both must be non-null. The managers under GasKit may be null;
        /// a null manager only drops the screens that read it. Permissions are read from
        /// UserRightsManager while the screens are constructed, so the rights in force during this
        /// call are what those screens receive.
        /// </summary>
        public void BuildNavigation(LibCsServices.ScreenNavigation.INavigationTreeBuilder NavTree, Navigation.IGasKitNavigation GasKitNavigation, ObraLix.Models.Sys.IGasKit GasKit, ObraLix.Services.StartingScreen.IStartingScreenService StartingScreenService, Localization.IUIEnumLocalizator UiEnumLocalizator, IUserRightsManager UserRightsManager)
        {
            //Создаем шаблонные экраны
            m_AboutScreen = new AboutScreen(GasKit.ModulesAgent.CertificateGuard, GasKitNavigation, GetLogForScreen("AboutScreen"));
            // The About and Activation screens both take the certificate guard from the modules
            // agent plus the navigation. The archive screen takes only the navigation, and the
            // confirmation screen below takes only a log.
            m_ActivationScreen = new ActivationScreen(GasKit.ModulesAgent.CertificateGuard, GasKitNavigation, GetLogForScreen("ActivationScreen"));
            m_ArchiveScreen = new ArchiveScreen(GasKitNavigation, GetLogForScreen("ArchiveScreen"));
            m_ArchiveCreationConfirmationScreen = new ArchiveCreationConfirmationScreen(GetLogForScreen("ArchiveCreationConfirmationScreen"));

            // The template screens above must already exist at this point. BuildPosScreens and
            // BuildConfigrationScreens register the four fields as they currently stand, and on a
            // first call made before they are assigned, those fields still hold null. Each of the
            // three builders checks its own managers and returns early on null, so any one of them
            // can add nothing without affecting the others.
            BuildPosScreens(NavTree, GasKitNavigation, GasKit, UiEnumLocalizator, UserRightsManager);
            // Depends only on GasKit.ConfigurationManager, so the Configuration branch is added
            // even when BuildPosScreens returned without adding anything.
            BuildConfigrationScreens(NavTree, GasKitNavigation, GasKit, StartingScreenService);
            // Runs last. Its only guard is PosManager, so it can add "Pos/SystemInit" even when
            // the rest of the POS branch was skipped.
            BuildSystemInitScreen(NavTree, GasKit, UserRightsManager);
        }

        /// <summary>
        /// Adds the single "Pos/SystemInit" entry. It checks only PosManager. For example, with
        /// PosManager present but SupportManager null, BuildPosScreens adds nothing, yet this entry
        /// is still registered.
        /// </summary>
        private void BuildSystemInitScreen(LibCsServices.ScreenNavigation.INavigationTreeBuilder NavTree, ObraLix.Models.Sys.IGasKit GasKit, IUserRightsManager UserRightsManager)
        {
            var posManager = GasKit.PosManager;
            if (posManager == null)
            {
                // Nothing is registered and no error is raised when the POS manager is absent.
                return;
            }

            // The SystemAdministration permission is queried once, here, and its result goes to
            // the constructor. A rights change after the tree is built does not reach the screen
            // through this argument.
            RegisterScreen ("Запуск GasKit",              "Pos/SystemInit",                               new SystemInitScreen(posManager, UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.SystemAdministration), GetLogForScreen("SystemInitScreen")), NavTree);
        }

        /// <summary>
        /// Adds the Configuration branch and returns with nothing added when ConfigurationManager
        /// is null. Most features get a list screen at a plural path and an editor at a child path,
        /// such as "Configuration/Tanks" and "Configuration/Tanks/Tank". Because each configurator
        /// is read into a local once, the list screen and its editor receive the same value.
        /// </summary>
        private void BuildConfigrationScreens(LibCsServices.ScreenNavigation.INavigationTreeBuilder NavTree, Navigation.IGasKitNavigation GasKitNavigation, ObraLix.Models.Sys.IGasKit GasKit, ObraLix.Services.StartingScreen.IStartingScreenService StartingScreenService)
        {
            var configManager = GasKit.ConfigurationManager;
            if (configManager == null)
            {
                return;
            }

            // All configurator properties are read before any screen is built. None is
            // null-checked here; each is passed to its screens exactly as the configuration
            // manager returns it.
            var moduleConfigurator            = configManager.ModuleConfigurator;
            var fuelKindConfigurator          = configManager.FuelKindConfigurator;
            var fuelTankConfigurator          = configManager.FuelTankConfigurator;
            var fuelPumpConfigurator          = configManager.FuelPumpConfigurator;
            var userConfigurator              = configManager.UserConfigurator;
            var fiscalRegConfigurator         = configManager.FiscalRegConfigurator;
            var levelMeterChannelConfigurator = configManager.LevelMeterChannelConfigurator;
            var levelMeterConfigurator        = configManager.LevelMeterConfigurator;
            var stationConfigurator           = configManager.StationConfigurator;
            var fuelPumpChannelConfigurator   = configManager.FuelPumpChannelConfigurator;
            var computerConfigurator          = configManager.ComputerConfigurator;
            var scannerConfigurator           = configManager.ScannerConfigurator;
            var accessRoleConfigurator        = configManager.AccessRoleConfigurator;
            var payModeConfigurator           = configManager.PayModeConfigurator;
            var tradeConfigurator             = configManager.TradeConfigurator;
            var tradeDisplayConfigurator      = configManager.TradeDisplayConfigurator;
            var workPlaceConfigurator         = configManager.WorkPlaceConfigurator;
            var versionConfigurator           = configManager.VersionConfigurator;
            var hotKeyConfigurator            = configManager.HotKeyConfigurator;
            // Read from the configuration manager alongside the configurators, but used by one
            // screen only, LogManagerScreen.
            var logManager                    = configManager.LogManager;
            var bankCardTerminalConfigurator  = configManager.BankCardTerminalConfigurator;
            var pinPadConfigurator            = configManager.PinPadConfigurator;
            var serviceFuelerWpConfigurator   = configManager.ServiceFuelerWpConfigurator;
            var terminalConfigurator          = configManager.TerminalConfigurator;
            var tsTerminalConfigurator        = configManager.TsTerminalConfigurator;
            var unitControllerConfigurator    = configManager.UnitControllerConfigurator;
            var billAcceptorConfigurator      = configManager.BillAcceptorConfigurator;
            var reportFormConfigurator        = configManager.ReportFormConfigurator;
            var barcodeCollectorConfigurator  = configManager.BarcodeCollectorConfigurator;
            var discountCfgConfigurator       = configManager.DiscountCfgConfigurator;
            // Department configurator feeds both the department list and department editor screens
            // at the end of this method.
            var departmentConfigurator        = configManager.DepartmentConfigurator;

            // Root of the Configuration branch. Unlike the other screens here, it takes the whole
            // GasKit, the starting-screen service and the dispatcher instead of a single
            // configurator.
            RegisterScreen ("Конфигурация",               "Configuration",                                new Configuration.impl.ConfigurationScreen(GasKit, GasKitNavigation, StartingScreenService, m_Dispatcher, GetLogForScreen("ConfigurationScreen")), NavTree);
            // List screens get the configurator and the navigation. Most editor screens, such as
            // ModuleScreen on the next line, get only the configurator and a log.
            RegisterScreen ("Модули",                     "Configuration/Modules",                        new Configuration.impl.ModuleConfiguratorScreen(moduleConfigurator, GasKitNavigation, GetLogForScreen("ModuleConfiguratorScreen")), NavTree);
            RegisterScreen ("Модуль",                     "Configuration/Modules/Module",                 new Configuration.impl.ModuleScreen(moduleConfigurator, GetLogForScreen("ModuleScreen")), NavTree);
            RegisterScreen ("Виды топлива",               "Configuration/FuelKinds",                      new Configuration.impl.FuelKindConfiguratorScreen(fuelKindConfigurator, GasKitNavigation, GetLogForScreen("FuelKindConfiguratorScreen")), NavTree);
            RegisterScreen ("Вид топлива",                "Configuration/FuelKinds/FuelKind",             new Configuration.impl.FuelKindScreen(fuelKindConfigurator, GetLogForScreen("FuelKindScreen")), NavTree);
            RegisterScreen ("Емкости",                    "Configuration/Tanks",                          new Configuration.impl.FuelTankConfiguratorScreen(fuelTankConfigurator, GasKitNavigation, GetLogForScreen("FuelTankConfiguratorScreen")), NavTree);
            // Unlike most editors, the tank editor also receives the navigation. Its child, the
            // graduation-table screen, works on the same fuelTankConfigurator.
            RegisterScreen ("Емкость",                    "Configuration/Tanks/Tank",                     new Configuration.impl.FuelTankScreen(fuelTankConfigurator, GasKitNavigation, GetLogForScreen("FuelTankScreen")), NavTree);
            RegisterScreen ("Градуировочная таблица",     "Configuration/Tanks/Tank/GradTable",           new Configuration.impl.FuelTankGradTableScreen(fuelTankConfigurator, GetLogForScreen("FuelTankGradTableScreen")), NavTree);
            RegisterScreen ("Посты",                      "Configuration/Pumps",                          new Configuration.impl.FuelPumpConfiguratorScreen(fuelPumpConfigurator, GasKitNavigation,  GetLogForScreen("FuelPumpConfiguratorScreen")), NavTree);
            RegisterScreen ("Пост",                       "Configuration/Pumps/Pump",                     new Configuration.impl.FuelPumpScreen(fuelPumpConfigurator, GetLogForScreen("FuelPumpScreen")), NavTree);
            // The test-dispensing screen under a pump takes only the navigation and a log, with no
            // configurator.
            RegisterScreen ("Тестовый отпуск поста",      "Configuration/Pumps/Pump/TestFuelTempering",   new Configuration.FuelPump.impl.FuelPumpTestFuelTemperingScreen(GasKitNavigation, GetLogForScreen("FuelPumpTestFuelTemperingScreen")), NavTree);
            RegisterScreen ("Пользователи",               "Configuration/Users",                          new Configuration.User.impl.UserConfiguratorScreen(userConfigurator, GasKitNavigation, GetLogForScreen("UserConfiguratorScreen")), NavTree);
            RegisterScreen ("Пользователь",               "Configuration/Users/User",                     new Configuration.User.impl.UserScreen(userConfigurator, GetLogForScreen("UserScreen")), NavTree);
            RegisterScreen ("Фискальные регистраторы",    "Configuration/FiscalRegs",                     new Configuration.impl.FiscalRegConfiguratorScreen(fiscalRegConfigurator, GasKitNavigation, GetLogForScreen("FiscalRegConfiguratorScreen")), NavTree);
            // The log name passed here is "CfgFiscalRegScreen", so this screen's log appears as
            // "Screens.List.CfgFiscalRegScreen".
            RegisterScreen ("Фискальный регистратор",     "Configuration/FiscalRegs/FiscalReg",           new Configuration.impl.FiscalRegScreen(fiscalRegConfigurator, GetLogForScreen("CfgFiscalRegScreen")), NavTree);
            // The cheque-template path is a sibling of ".../FiscalReg" under
            // "Configuration/FiscalRegs", not a child of it. It shares fiscalRegConfigurator with
            // the list and editor.
            RegisterScreen ("Шаблон фискального чека",    "Configuration/FiscalRegs/FiscalRegChequeTemplate",new Configuration.impl.FiscalRegChequeTemplateScreen(fiscalRegConfigurator, GetLogForScreen("FiscalRegChequeTemplateScreen")), NavTree);
            RegisterScreen ("Каналы уровнемеров",         "Configuration/LevelMeterChannels",             new Configuration.impl.LevelMeterChannelConfiguratorScreen(levelMeterChannelConfigurator, GasKitNavigation, GetLogForScreen("LevelMeterChannelConfiguratorScreen")), NavTree);
            RegisterScreen ("Канал уровнемеров",          "Configuration/LevelMeterChannels/LevelMeterChannel", new Configuration.impl.LevelMeterChannelScreen(levelMeterChannelConfigurator, GetLogForScreen("LevelMeterChannelScreen")), NavTree);
            RegisterScreen ("Уровнемеры",                 "Configuration/LevelMeters",                    new Configuration.impl.LevelMeterConfiguratorScreen(levelMeterConfigurator, GasKitNavigation, GetLogForScreen("LevelMeterConfiguratorScreen")), NavTree);
            RegisterScreen ("Уровнемер",                  "Configuration/LevelMeters/LevelMeter",         new Configuration.impl.LevelMeterScreen(levelMeterConfigurator, GetLogForScreen("LevelMeterScreen")), NavTree);
            RegisterScreen ("Каналы ТРК",                 "Configuration/FuelPumpChannels",               new Configuration.impl.FuelPumpChannelConfiguratorScreen(fuelPumpChannelConfigurator, GasKitNavigation, GetLogForScreen("FuelPumpChannelConfiguratorScreen")), NavTree);
            RegisterScreen ("Канал ТРК",                  "Configuration/FuelPumpChannels/FuelPumpChannel",new Configuration.impl.FuelPumpChannelScreen(fuelPumpChannelConfigurator, GetLogForScreen("FuelPumpChannelScreen")), NavTree);
            // Station parameters have one screen with no list/editor split and no navigation
            // argument.
            RegisterScreen ("Параметры станции",          "Configuration/Station",                        new Configuration.impl.StationConfiguratorScreen(stationConfigurator, GetLogForScreen("StationConfiguratorScreen")), NavTree);
            RegisterScreen ("Параметры компьютеров",      "Configuration/Computers",                      new Configuration.impl.ComputerConfiguratorScreen(computerConfigurator, GasKitNavigation, GetLogForScreen("ComputerConfiguratorScreen")), NavTree);
            RegisterScreen ("Параметры компьютера",       "Configuration/Computers/Computer",             new Configuration.impl.ComputerScreen(computerConfigurator, GetLogForScreen("ComputerScreen")), NavTree);
            // Takes the whole configManager rather than one configurator. The plain password
            // screen on the next line takes only a log.
            RegisterScreen ("Применение конфигурации",    "Configuration/SubmitPasswordWithComment",      new Configuration.impl.SubmitPasswordWithCommentScreen(configManager, GetLogForScreen("SubmitPasswordWithCommentScreen")), NavTree);
            RegisterScreen ("Введение пароля",            "Configuration/SubmitPassword",                 new Configuration.impl.SubmitPasswordScreen(GetLogForScreen("SubmitPasswordScreen")), NavTree);
            RegisterScreen ("Сканеры",                    "Configuration/Scanners",                       new Configuration.Scanner.impl.ScannerConfiguratorScreen(scannerConfigurator, GasKitNavigation, GetLogForScreen("ScannerConfiguratorScreen")), NavTree);
            RegisterScreen ("Сканер",                     "Configuration/Scanners/Scanner",               new Configuration.Scanner.impl.ScannerScreen(scannerConfigurator, GetLogForScreen("ScannerScreen")), NavTree);
            RegisterScreen ("Роли",                       "Configuration/Roles",                          new Configuration.impl.AccessRoleConfiguratorScreen(accessRoleConfigurator, GasKitNavigation, GetLogForScreen("AccessRoleConfiguratorScreen")), NavTree);
            RegisterScreen ("Роль",                       "Configuration/Roles/AccessRole",               new Configuration.impl.AccessRoleScreen(accessRoleConfigurator, GetLogForScreen("AccessRoleScreen")), NavTree);
            // This entry's path begins with "Configurator/" while its siblings begin with
            // "Configuration/"; anything that navigates here must use this exact string.
            RegisterScreen ("Пароль доступа к конфигуратору", "Configurator/ConfiguratorPassword",       new Configuration.impl.ConfiguratorPasswordScreen(GasKitNavigation, GetLogForScreen("ConfiguratorPasswordScreen")), NavTree);
            RegisterScreen ("Виды оплат",                 "Configuration/PayModes",                       new Configuration.impl.PayModeConfiguratorScreen(payModeConfigurator, GasKitNavigation, GetLogForScreen("PayModeConfiguratorScreen")), NavTree);
            RegisterScreen ("Вид оплаты",                 "Configuration/PayModes/PayMode",               new Configuration.impl.PayModeScreen(payModeConfigurator, GetLogForScreen("PayModeScreen")), NavTree);
            // Uses payModeConfigurator, the same one as the pay-mode list and editor. Its log is
            // named "ChequeTemplateScreen".
            RegisterScreen ("Шаблон чека",                "Configuration/PayModes/ChequeTemplate",        new Configuration.impl.PayModeChequeTemplateScreen(payModeConfigurator, GetLogForScreen("ChequeTemplateScreen")), NavTree);
            RegisterScreen ("Параметры продаж",           "Configuration/Trade",                          new Configuration.impl.TradeConfiguratorScreen(tradeConfigurator, GetLogForScreen("TradeConfiguratorScreen")), NavTree);
            // The pump-test cheque template is a child of the trade parameters screen and shares
            // tradeConfigurator with it.
            RegisterScreen ("Шаблон чека прокачки ТРК",   "Configuration/Trade/PumpTestChequeTemplate",   new Configuration.impl.PumpTestChequeTemplateScreen(tradeConfigurator, GetLogForScreen("PumpTestChequeTemplateScreen")), NavTree);
            RegisterScreen ("Параметры дисплеев покупателя","Configuration/TradeDisplays",                 new Configuration.impl.TradeDisplayConfiguratorScreen(tradeDisplayConfigurator, GasKitNavigation, GetLogForScreen("TradeDisplayConfiguratorScreen")), NavTree);
            RegisterScreen ("Дисплей покупателя",         "Configuration/TradeDisplays/TradeDisplay",     new Configuration.impl.TradeDisplayScreen(tradeDisplayConfigurator, GetLogForScreen("TradeDisplayScreen")), NavTree);
            RegisterScreen ("Рабочие места",              "Configuration/WorkPlaces",                     new Configuration.WorkPlace.WorkPlaceConfiguratorScreen(workPlaceConfigurator, GasKitNavigation, GetLogForScreen("WorkPlaceConfiguratorScreen")), NavTree);
            RegisterScreen ("Рабочее место",              "Configuration/WorkPlaces/WorkPlace",           new Configuration.WorkPlace.WorkPlaceScreen(workPlaceConfigurator, GetLogForScreen("WorkPlaceScreen")), NavTree);
            // The only configurator list screen that also receives the dispatcher.
            RegisterScreen ("Версии",                     "Configuration/Versions",                       new Configuration.Version.VersionConfiguratorScreen(versionConfigurator, GasKitNavigation, m_Dispatcher, GetLogForScreen("VersionConfiguratorScreen")), NavTree);
            // Hot keys and the log manager on the next line each have a single screen with no
            // editor child and no navigation.
            RegisterScreen ("Клавиатура",                 "Configuration/HotKeys",                        new Configuration.HotKey.HotKeyConfiguratorScreen(hotKeyConfigurator, GetLogForScreen("HotKeyConfiguratorScreen")), NavTree);
            RegisterScreen ("Менеджер логов",             "Configuration/LogManager",                     new Configuration.LogManager.LogManagerScreen(logManager, GetLogForScreen("LogManagerScreen")), NavTree);
            RegisterScreen ("Процессинги кредитных карт", "Configuration/BankCardTerminals",              new Configuration.BankCardTerminal.impl.BankCardTerminalConfiguratorScreen(bankCardTerminalConfigurator, GasKitNavigation, GetLogForScreen("BankCardTerminalConfiguratorScreen")), NavTree);
            RegisterScreen ("Процессинг кредитных карт",  "Configuration/BankCardTerminals/BankCardTerminal",new Configuration.BankCardTerminal.impl.BankCardTerminalScreen(bankCardTerminalConfigurator, GetLogForScreen("BankCardTerminalScreen")), NavTree);
            RegisterScreen ("Пин пады",                   "Configuration/PinPads",                        new Configuration.PinPad.impl.PinPadConfiguratorScreen(pinPadConfigurator, GasKitNavigation, GetLogForScreen("PinPadConfiguratorScreen")), NavTree);
            RegisterScreen ("Пин пад",                    "Configuration/PinPads/PinPad",                 new Configuration.PinPad.impl.PinPadScreen(pinPadConfigurator, GetLogForScreen("PinPadScreen")), NavTree);
            // The device check and device find screens take the navigation and a log only.
            RegisterScreen ("Проверка состояния устройства","Configuration/DeviceCheckState",            new Configuration.impl.DeviceCheckStateScreen(GasKitNavigation, GetLogForScreen("DeviceCheckStateScreen")), NavTree);
            RegisterScreen ("Поиск устройства",           "Configuration/DeviceFindState",                new Configuration.impl.DeviceFindStateScreen(GasKitNavigation, GetLogForScreen("DeviceFindStateScreen")), NavTree);
            RegisterScreen ("Рабочие места заправщиков",  "Configuration/ServiceFuelerWps",               new Configuration.ServiceFuelerWp.impl.ServiceFuelerWpConfiguratorScreen(serviceFuelerWpConfigurator, GasKitNavigation, GetLogForScreen("ServiceFuelerWpConfiguratorScreen")), NavTree);
            RegisterScreen ("Рабочее место заправщика",   "Configuration/ServiceFuelerWps/ServiceFuelerWp",new Configuration.ServiceFuelerWp.impl.ServiceFuelerWpEditorScreen(serviceFuelerWpConfigurator, GetLogForScreen("ServiceFuelerWpEditorScreen")), NavTree);
            RegisterScreen ("Терминалы",                  "Configuration/Terminals",                      new Configuration.Terminal.impl.TerminalConfiguratorScreen(terminalConfigurator, GasKitNavigation, GetLogForScreen("TerminalConfiguratorScreen")), NavTree);
            RegisterScreen ("Терминал",                   "Configuration/Terminals/Terminal",             new Configuration.Terminal.impl.TerminalEditorScreen(terminalConfigurator, GetLogForScreen("TerminalEditorScreen")), NavTree);
            RegisterScreen ("Терминалы ТС-002",           "Configuration/TsTerminals",                    new Configuration.TsTerminal.impl.TsTerminalConfiguratorScreen(tsTerminalConfigurator, GasKitNavigation, GetLogForScreen("TsTerminalConfiguratorScreen")), NavTree);
            RegisterScreen ("Терминал ТС-002",            "Configuration/TsTerminals/TsTerminal",         new Configuration.TsTerminal.impl.TsTerminalScreen(tsTerminalConfigurator, GetLogForScreen("TsTerminalScreen")), NavTree);
            RegisterScreen ("Контроллеры",                "Configuration/UnitControllers",               new Configuration.UnitController.impl.UnitControllerConfiguratorScreen(unitControllerConfigurator, GasKitNavigation, GetLogForScreen("UnitControllerConfiguratorScreen")), NavTree);
            RegisterScreen ("Контроллер",                 "Configuration/UnitControllers/UnitController", new Configuration.UnitController.impl.UnitControllerEditorScreen(unitControllerConfigurator, GetLogForScreen("UnitControllerEditorScreen")), NavTree);
            // Registers the shared m_AboutScreen instance, which BuildPosScreens also registers at
            // "Pos/About".
            RegisterScreen ("О программе",                "Configuration/About",                          m_AboutScreen, NavTree);
            // Same shared m_ActivationScreen that is also registered at "Pos/About/Activation".
            RegisterScreen ("Информация о лицензии",      "Configuration/About/Activation",               m_ActivationScreen, NavTree);
            RegisterScreen ("Купюроприемники",            "Configuration/BillAcceptors",                  new Configuration.BillAcceptor.impl.BillAcceptorConfiguratorScreen(billAcceptorConfigurator, GasKitNavigation, GetLogForScreen("BillAcceptorConfiguratorScreen")), NavTree);
            RegisterScreen ("Купюроприемник",             "Configuration/BillAcceptors/BillAcceptor",     new Configuration.BillAcceptor.impl.BillAcceptorScreen(billAcceptorConfigurator, GetLogForScreen("BillAcceptorScreen")), NavTree);
            RegisterScreen ("Отчеты",                     "Configuration/Reports",                        new Configuration.ReportForm.impl.ReportFormConfiguratorScreen(reportFormConfigurator, GasKitNavigation, GetLogForScreen("ReportFormConfiguratorScreen")), NavTree);
            // The report sorting screen sits beside the report editor under
            // "Configuration/Reports" and uses the same reportFormConfigurator.
            RegisterScreen ("Сортировака отчетов",        "Configuration/Reports/Sorting",                new Configuration.ReportForm.impl.ReportFormSortingScreen(reportFormConfigurator, GetLogForScreen("ReportFormSortingScreen")), NavTree);
            RegisterScreen ("Отчет",                      "Configuration/Reports/Report",                 new Configuration.ReportForm.impl.ReportFormEditorScreen(reportFormConfigurator, GetLogForScreen("ReportFormEditorScreen")), NavTree);
            // Scanner and trade-display check-state screens are children of their editors. They
            // get the navigation but not their configurators.
            RegisterScreen ("Проверка состояния сканера", "Configuration/Scanners/Scanner/ScannerCheckState",new Configuration.Scanner.impl.ScannerCheckStateScreen(GasKitNavigation, GetLogForScreen("ScannerCheckStateScreen")), NavTree);
            RegisterScreen ("Проверка состояния дисплея покупателя", "Configuration/TradeDisplays/TradeDisplay/TradeDisplayCheckState", new Configuration.TradeDisplay.impl.TradeDisplayCheckStateScreen(GasKitNavigation, GetLogForScreen("TradeDisplayCheckStateScreen")), NavTree);
            RegisterScreen ("Терминалы сбора данных",     "Configuration/BarcodeCollectors",              new Configuration.BarcodeCollector.impl.BarcodeCollectorConfiguratorScreen(barcodeCollectorConfigurator, GasKitNavigation, GetLogForScreen("BarcodeCollectorConfiguratorScreen")), NavTree);
            RegisterScreen ("Терминал сбора данных",      "Configuration/BarcodeCollectors/BarcodeCollector", new Configuration.BarcodeCollector.impl.BarcodeCollectorScreen(barcodeCollectorConfigurator, GetLogForScreen("BarcodeCollectorScreen")), NavTree);
            RegisterScreen ("Первый запуск",              "Configuration/FirstLaunch",                    new Configuration.impl.ConfiguratorFirstLaunchScreen(GasKitNavigation, GetLogForScreen("ConfiguratorFirstLaunchScreen")), NavTree);
            // The session dialog and first-launch screens take only the navigation and a log.
            RegisterScreen ("Сессия редактирования",      "Configuration/SessionDialog",                  new Configuration.SessionDialog.impl.SessionDialogScreen(GasKitNavigation, GetLogForScreen("SessionDialogScreen")), NavTree);
            RegisterScreen ("Прогресс считывания карты пользователя",   "Configuration/Users/User/ReadLogicCardNumberProgress",   new Configuration.User.impl.ReadLoginCardNumberProgressScreen(GasKitNavigation, GetLogForScreen("ReadLoginCardNumberProgressScreen")), NavTree);
            RegisterScreen ("Скидки",                      "Configuration/DiscountCfgs",                  new Configuration.DiscountCfg.impl.DiscountCfgConfiguratorScreen(discountCfgConfigurator, GasKitNavigation, GetLogForScreen("DiscountCfgConfiguratorScreen")), NavTree);
            RegisterScreen ("Скидка",                      "Configuration/DiscountCfgs/DiscountCfg",  new Configuration.DiscountCfg.impl.DiscountCfgScreen(discountCfgConfigurator, GetLogForScreen("DiscountCfgScreen")), NavTree);
            RegisterScreen ("Отделы",                      "Configuration/Departments",                  new Configuration.Department.impl.DepartmentConfiguratorScreen(departmentConfigurator, GasKitNavigation, GetLogForScreen("DepartmentConfiguratorScreen")), NavTree);
            RegisterScreen ("Отдел",                      "Configuration/Departments/Department",  new Configuration.Department.impl.DepartmentEditorScreen(departmentConfigurator, GetLogForScreen("DepartmentEditorScreen")), NavTree);
            // The shared archive screens close the branch; the same two objects are also at
            // "Pos/Archive" and "Pos/Archive/ArchiveCreationConfirmation".
            RegisterScreen ("Архивирование и восстановление",                      "Configuration/Archive",         m_ArchiveScreen, NavTree);
            RegisterScreen ("Создание архива",                      "Configuration/Archive/ArchiveCreationConfirmation",         m_ArchiveCreationConfirmationScreen, NavTree);
        }

        /// <summary>
        /// Builds a per-screen log by passing m_Log through AppLog and calling DuplicateAdd with
        /// "Screens.List." plus the given name. For example, "PumpsScreen" yields
        /// "Screens.List.PumpsScreen". The name comes from the caller, not from the screen type, so
        /// search logs by the string passed at each call site.
        /// </summary>
        private CoreCli.Log.ILog GetLogForScreen(string LogName)
        {
            return CoreCli.Log.LogExtension.AppLog(m_Log).DuplicateAdd("Screens.List." + LogName);
        }

        /// <summary>
        /// Adds the POS branch and, from inside it, the office-goods and support branches.
        /// PosManager, DBaseGoodsManager and SupportManager must all be non-null; if any one is
        /// null, none of the three branches is added. Managers are read into locals once, so
        /// screens that share a manager get the same value.
        /// </summary>
        private void BuildPosScreens(LibCsServices.ScreenNavigation.INavigationTreeBuilder NavTree, Navigation.IGasKitNavigation GasKitNavigation, ObraLix.Models.Sys.IGasKit GasKit, Localization.IUIEnumLocalizator UiEnumLocalizator, IUserRightsManager UserRightsManager)
        {
            var posManager = GasKit.PosManager;
            var dbaseGoodsManager = GasKit.DBaseGoodsManager;
            var supportManager = GasKit.SupportManager;
            // Example: with PosManager and DBaseGoodsManager present but SupportManager null, no
            // POS, office or support entry is added. BuildSystemInitScreen still adds
            // "Pos/SystemInit".
            if (posManager == null || dbaseGoodsManager == null || supportManager == null) 
            {
                return;
            }

            // One notifier factory per call, shared by BasketScreen, RetailSalesScreen,
            // GoodsReturnWithChequeScreen and GoodsReturnWithoutChequeScreen; all four receive
            // this same instance.
            var activeBasketNotifierFactory = new Screens.Pos.Helpers.ActiveBasketNotifierFactory();

            var salesBasketManager            = posManager.SalesBasketManager;
            var legacyPumpManager             = posManager.LegacyPumpManager;
            var fuelPumpsManager              = posManager.FuelPumpsManager;
            var fiscalRegManager              = posManager.FiscalRegsManager;
            var fuelTanksManager              = posManager.FuelTanksManager;
            var shiftManager                  = posManager.ShiftManager;
            var fuelPricesManager             = posManager.FuelPriceManager;
            var fuelIncomesManager            = posManager.FuelIncomeDocumentManager;
            var fuelDecomesManager            = posManager.FuelDecomeDocumentManager;
            var fuelKindsManager              = posManager.FuelKindManager;
            // The office goods manager comes from DBaseGoodsManager, not PosManager. It supplies
            // SalesScreen's goods list and is passed to BuildOfficeScreens.
            var goodsManager                  = dbaseGoodsManager.OfficeGoodsManager;
            var payModeManager                = posManager.PayModeManager;
            var configurationInfoManager      = posManager.ConfigurationInfoManager;
            var fuelCounterManager            = posManager.FuelCounterManager;
            var remainingFuelManager          = posManager.RemainingFuelManager;
            var cardsDocManager               = posManager.CardsDocManager;
            var cardsGroupDocManager          = posManager.CardsGroupDocManager;
            var cardsManager                  = posManager.CardsManager;
            var cardsGroupManager             = posManager.CardsGroupManager;
            var bankCardTerminalManager       = posManager.BankCardTerminalManager;
            var goodsReturnBasketManager      = posManager.GoodsReturnBasketManager;

            // Root of the POS branch; it gets only a log. Entries here use
            // NavTree.Add(CreateItem(...)) directly, which does the same as RegisterScreen with
            // the path moved to the last argument.
            NavTree.Add            (CreateItem("Оператор",                                       new Screens.Pos.impl.PosScreen(GetLogForScreen("PosScreen")), "Pos"));
            // BasketScreen is gated by SalesUsage and RetailSalesScreen on the next line by
            // RetailSales. Both share salesBasketManager, the status service, the notifier factory
            // and the executor factory.
            NavTree.Add            (CreateItem("Корзина",                                        new Screens.Pos.impl.BasketScreen(salesBasketManager, GasKitNavigation, UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.SalesUsage), m_GasKitStatusService, activeBasketNotifierFactory, m_AsyncExecutorFactory, GetLogForScreen("BasketScreen")), "Pos/Sales/Basket"));
            NavTree.Add            (CreateItem("Продажа товаров",                                new Screens.Pos.impl.RetailSalesScreen(salesBasketManager, GasKitNavigation, UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.RetailSales), m_GasKitStatusService, activeBasketNotifierFactory, m_AsyncExecutorFactory, GetLogForScreen("RetailSalesScreen")), "Pos/Sales/BasketRetail"));
            NavTree.Add            (CreateItem("Уведомления корзины",                            new Screens.Pos.Sales.impl.BasketNotificationScreen(GasKitNavigation, GetLogForScreen("BasketNotificationScreen")), "Pos/Sales/Basket/Notification"));
            NavTree.Add            (CreateItem("Параметры онлайн чека",                          new Screens.Pos.Sales.OnlineChequeParamsScreen(GasKitNavigation, GetLogForScreen("OnlineChequeParamsScreen")), "Pos/Sales/Basket/OnlineChequeParams"));
            NavTree.Add            (CreateItem("Параметры юр. лица",                             new Screens.Pos.Sales.CustomerOfdParamsScreen(GasKitNavigation, GetLogForScreen("CustomerOfdParamsScreen")), "Pos/Sales/Basket/CustomerOfdParams"));
            // The customer parameter screens under "Pos/Sales/Basket" take only the navigation and
            // a log.
            NavTree.Add            (CreateItem("Параметры банк. карты",                          new Screens.Pos.Sales.UzbekCardTypeScreen(GasKitNavigation, GetLogForScreen("UzbekCardTypeScreen")), "Pos/Sales/Basket/UzbekCardType"));
            NavTree.Add            (CreateItem("Выбор товара",                                   new Screens.Pos.impl.GoodsSelectorScreen(GasKitNavigation, GetLogForScreen("GoodsSelectorScreen")), "Pos/Sales/GoodsSelector"));
            // HelpScreen receives the root log m_Log itself rather than a log from
            // GetLogForScreen.
            NavTree.Add            (CreateItem("Помощь",                                         new HelpScreen(m_Log), "Pos/Help"));
            // PumpsScreen and LegacySalesScreen are the two screens here that read
            // GasKit.GasKitUiSettings.
            NavTree.Add            (CreateItem("ТРК",                                            new Screens.Pos.impl.PumpsScreen(UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.FuelPumping), fuelPumpsManager, GasKit.GasKitUiSettings, GetLogForScreen("PumpsScreen")), "Pos/Pumps"));
            NavTree.Add            (CreateItem("Прокачка",                                       new Screens.Pos.Pumps.TestFillingScreen(GasKitNavigation, UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.PumpTestFilling), GetLogForScreen("TestFillingScreen")), "Pos/PumpTestFilling"));
            // CountersScreen receives fuelPumpsManager.Items, read at this moment, rather than the
            // pumps manager. It also gets the FuelMeterCorrection permission result and the
            // counter manager.
            NavTree.Add            (CreateItem("Счетчики",                                       new Screens.Pos.impl.CountersScreen(UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.FuelMeterCorrection), GasKitNavigation, fuelCounterManager, fuelPumpsManager.Items, GetLogForScreen("CountersScreen")), "Pos/Sales/Counters"));
            NavTree.Add            (CreateItem("Корректировка счетчиков ТРК",                    new Screens.Pos.impl.CountersEditorScreen(GasKitNavigation, GetLogForScreen("CountersEditorScreen")), "Pos/Sales/Counters/CountersEditor"));
            // The remaining-fuel screen gets both the remaining-fuel manager and the tanks
            // manager; its editor child on the next line gets only the navigation.
            NavTree.Add            (CreateItem("Остатки топлива",                                new Screens.Pos.impl.RemainingFuelScreen(GasKitNavigation, remainingFuelManager, fuelTanksManager, GetLogForScreen("RemainingFuelScreen")), "Pos/Sales/RemainingFuel"));
            NavTree.Add            (CreateItem("Корректировка остатков топлива",                 new Screens.Pos.impl.RemainingFuelEditorScreen(GasKitNavigation, GetLogForScreen("RemainingFuelEditorScreen")), "Pos/Sales/RemainingFuel/RemainingFuelEditor"));
            // The fuel income and fuel outflow screens sit under
            // "Pos/Sales/FuelIncomes/FuelIncome" and "Pos/Sales/FuelDecomes/FuelDecome". Both
            // share fuelTanksManager and fuelKindsManager and are gated by separate permissions.
            NavTree.Add            (CreateItem("Приход топлива",                                 new Screens.Pos.impl.FuelIncomeScreen(UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.FuelIncomings), fuelIncomesManager, fuelTanksManager, GasKitNavigation, fuelKindsManager, GetLogForScreen("FuelIncomeScreen")), "Pos/Sales/FuelIncomes/FuelIncome"));
            NavTree.Add            (CreateItem("Уход топлива",                                   new Screens.Pos.impl.FuelDecomeScreen(UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.FuelDecomes), fuelDecomesManager, fuelTanksManager, GasKitNavigation, fuelKindsManager, GetLogForScreen("FuelDecomeScreen")), "Pos/Sales/FuelDecomes/FuelDecome"));
            // SalesScreen takes the widest set of dependencies and is the only screen that
            // receives UiEnumLocalizator. Its goods list comes from goodsManager's dictionaries.
            NavTree.Add            (CreateItem("Продажи",                                        new Screens.Pos.Sales.impl.SalesScreen(UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.SalesManaging), salesBasketManager, payModeManager, configurationInfoManager, fuelKindsManager, fuelPumpsManager, fuelTanksManager, goodsManager.DictionariesManager.GoodsList, UiEnumLocalizator, GetLogForScreen("SalesScreen")), "Pos/Sales"));
            NavTree.Add            (CreateItem("Виды топлива",                                   new Screens.Pos.impl.FuelTypesScreen(GetLogForScreen("FuelTypesScreen")), "Pos/FuelTypes"));
            NavTree.Add            (CreateItem("Смена",                                          new Screens.Pos.impl.ShiftScreen(UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.ShiftManaging), shiftManager, GetLogForScreen("ShiftScreen")), "Pos/Shift"));
            // The fuel prices screen gets both the pay-mode manager and the prices manager; its
            // document child takes only the navigation.
            NavTree.Add            (CreateItem("Цены топлива",                                   new Screens.Pos.impl.FuelPricesScreen(UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.FuelPriceManipulation), GasKitNavigation, payModeManager, fuelPricesManager, GetLogForScreen("FuelPricesScreen")), "Pos/FuelPrices"));
            NavTree.Add            (CreateItem("Документ цен на топливо",                        new Screens.Pos.impl.FuelPricesDocumentScreen(GasKitNavigation, GetLogForScreen("FuelPricesDocumentScreen")), "Pos/FuelPrices/FuelPricesDocument"));
            NavTree.Add            (CreateItem("Параметры ТРК",                                  new Screens.Pos.PumpParams.PumpParamsScreen(UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.FuelPumpParamManagement), fuelPumpsManager, fuelTanksManager, fuelKindsManager, GetLogForScreen("PumpParamsScreen")), "Pos/Pumps/PumpParams"));
            // GoodsScreen gets the whole DBaseGoodsManager and the GoodsManagement permission
            // result, the same permission the goods documents journal checks.
            NavTree.Add            (CreateItem("Управление товарами",                            new Screens.Pos.impl.GoodsScreen(UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.GoodsManagement), dbaseGoodsManager, GetLogForScreen("GoodsScreen")), "Pos/Goods"));
            // The shared template screens are registered again here, giving the POS paths to the
            // same objects used under "Configuration/".
            NavTree.Add            (CreateItem("О программе",                                    m_AboutScreen, "Pos/About"));
            NavTree.Add            (CreateItem("Информация о лицензии",                          m_ActivationScreen, "Pos/About/Activation"));
            NavTree.Add            (CreateItem("Отчеты",                                         new Screens.Pos.GasKitReports.GasKitReportsScreen(GetLogForScreen("GasKitReportsScreen")), "Pos/GasKitReports"));
            NavTree.Add            (CreateItem("Проблемы",                                       new Screens.Pos.ProblemStatus.ProblemStatusesScreen(UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.ServiceProblemManaging), GetLogForScreen("ProblemStatusesScreen")), "Pos/Problems"));
            NavTree.Add            (CreateItem("Локальный процессинг",                           new Screens.Pos.impl.LocalProcessingScreen(UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.LocalProcessing), GetLogForScreen("LocalProcessingScreen")), "Pos/LocalProcessing"));
            // One sorting holder shared by CardsDocumentScreen and LocalProcessingCardsScreen.
            // Both receive this same mutable instance, so a SortingType set through one is read by
            // the other. Until set, it holds the default value of its type.
            var cardsSortingInfo = new CardsSortingInfo();
            NavTree.Add            (CreateItem("Документ карт",                                  new Screens.Pos.impl.CardsDocumentScreen(cardsSortingInfo, GetLogForScreen("CardsDocumentScreen")), "Pos/LocalProcessing/Cards/CardsDocument"));
            NavTree.Add            (CreateItem("Ошибка импорта карт",                            new Screens.Pos.CardsImportErrorsScreen(GetLogForScreen("CardsImportErrorsScreen")), "Pos/LocalProcessing/Cards/CardsDocument/CardsImportErrors"));
            NavTree.Add            (CreateItem("Карты",                                          new Screens.Pos.impl.LocalProcessingCardsScreen(cardsManager, cardsDocManager, cardsSortingInfo, GetLogForScreen("LocalProcessingCardsScreen")), "Pos/LocalProcessing/Cards"));
            // The same sharing for card groups: CardsGroupDocumentScreen and
            // LocalProcessingGroupsScreen read and write one CardsGroupSortingInfo.
            var cardsGroupSortingInfo = new CardsGroupSortingInfo();
            NavTree.Add            (CreateItem("Документ групп карт",                            new Screens.Pos.impl.CardsGroupDocumentScreen(cardsGroupSortingInfo, GetLogForScreen("CardsGroupDocumentScreen")), "Pos/LocalProcessing/Groups/CardsGroupDocument"));
            NavTree.Add            (CreateItem("Группы карт",                                    new Screens.Pos.impl.LocalProcessingGroupsScreen(cardsGroupManager, cardsGroupDocManager, cardsGroupSortingInfo, GetLogForScreen("LocalProcessingGroupsScreen")), "Pos/LocalProcessing/Groups"));
            NavTree.Add            (CreateItem("Кассовые итоги",                                 new Screens.Pos.impl.CashResultsScreen(UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.CashResult), fiscalRegManager, GetLogForScreen("CashResultsScreen")), "Pos/CashResults"));
            NavTree.Add            (CreateItem("Карточный терминал",                             new Screens.Pos.impl.BankCardTerminalScreen(GetLogForScreen("BankCardTerminalScreen")), "Pos/BankCardTerminals/BankCardTerminal"));
            // BankCardTerminalsScreen gets the terminal manager and the CardTerminalAction
            // permission; the single-terminal child on the line above gets only a log.
            NavTree.Add            (CreateItem("Карточные терминалы",                            new Screens.Pos.impl.BankCardTerminalsScreen(bankCardTerminalManager, UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.CardTerminalAction), GetLogForScreen("BankCardTerminalsScreen")), "Pos/BankCardTerminals"));
            NavTree.Add            (CreateItem("Передача GKD-данных",                            new Screens.Pos.impl.GkdDataTransmitScreen(GasKitNavigation, GetLogForScreen("GkdDataTransmitScreen")), "Pos/GkdDataTransmit"));
            NavTree.Add            (CreateItem("Состояние передачи GKD-данных",                  new Screens.Pos.impl.GkdDataTransmitStatusScreen(UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.GkdSessionManaging), GasKitNavigation, GetLogForScreen("GkdDataTransmitStatusScreen")), "Pos/GkdDataTransmit/GkdDataTransmitStatus"));
            // The income and payout screens take only a log, named "DepositationScreen" here and
            // "PayOutScreen" below.
            NavTree.Add            (CreateItem("Внесение на ФР",                                 new Screens.Pos.impl.FiscalRegIncomeScreen(GetLogForScreen("DepositationScreen")), "Pos/FiscalRegIncome"));
            NavTree.Add            (CreateItem("Свободный чек на ФР",                            new Screens.Pos.impl.FiscalRegFreeChequeScreen(UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.FiscalRegFreeCheque), GetLogForScreen("FiscalRegFreeChequeScreen")), "Pos/FiscalRegFreeCheque"));
            NavTree.Add            (CreateItem("Чек коррекции на ФР",                            new Screens.Pos.Sales.impl.FiscalRegCorrectionChequeScreen(UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.FiscalRegCorrectionCheque), GetLogForScreen("FiscalRegCorrectionChequeScreen")), "Pos/FiscalRegCorrectionCheque"));
            NavTree.Add            (CreateItem("Выплата на ФР",                                  new Screens.Pos.impl.FiscalRegOutcomeScreen(GetLogForScreen("PayOutScreen")), "Pos/FiscalRegOutcome"));
            // Office screens are added at this point in the sequence. They reuse goodsManager and
            // dbaseGoodsManager read above, so they rely on this method's null guard.
            BuildOfficeScreens                                                                                                                                         (NavTree, GasKitNavigation, goodsManager, dbaseGoodsManager, UserRightsManager);
            // Legacy sales and goods-return entries take their paths from Navigation.Pos constants
            // rather than string literals, so those path strings are defined there.
            NavTree.Add            (CreateItem("Экран 7",                                        new Screens.Pos.LegacySales.LegacySalesScreen(salesBasketManager, legacyPumpManager, UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.LegacySales), GasKit.GasKitUiSettings, GasKitNavigation, m_AsyncExecutorFactory, GetLogForScreen("LegacySalesScreen")), Navigation.Pos.LegacySales.Path));
            NavTree.Add            (CreateItem("Виды оплат 7",                                   new Screens.Pos.LegacySales.PayModeSelectionScreen(GetLogForScreen("PayModeSelectionScreen")), Navigation.Pos.LegacySales.PayModeSelection.Path));
            // GoodsReturnScreen uses goodsReturnBasketManager, while its with-cheque and
            // without-cheque children below use salesBasketManager.
            NavTree.Add            (CreateItem("Возврат",                                        new Screens.Pos.GoodsReturn.GoodsReturnScreen(goodsReturnBasketManager, GetLogForScreen("GoodsReturnScreen")), Navigation.Pos.GoodsReturn.Path));
            NavTree.Add            (CreateItem("Возврат с чеком",                                new Screens.Pos.GoodsReturn.GoodsReturnWithChequeScreen(salesBasketManager, activeBasketNotifierFactory, GasKitNavigation, m_AsyncExecutorFactory, GetLogForScreen("GoodsReturnWithChequeScreen")), Navigation.Pos.GoodsReturn.GoodsReturnWithCheque.Path));
            NavTree.Add            (CreateItem("Возврат без чека",                               new Screens.Pos.GoodsReturn.GoodsReturnWithoutChequeScreen(salesBasketManager, activeBasketNotifierFactory, GasKitNavigation, m_AsyncExecutorFactory, GetLogForScreen("GoodsReturnWithoutChequeScreen")), Navigation.Pos.GoodsReturn.GoodsReturnWithoutCheque.Path));
            NavTree.Add            (CreateItem("Выбор товара для возврата",                      new Screens.Pos.GoodsReturn.GoodsReturnSelectorScreen(GetLogForScreen("GoodsReturnSelectorScreen")), Navigation.Pos.GoodsReturn.GoodsReturnSelector.Path));
            // The session screen is gated by the SolroZoGoodsSessionManaging permission; its log
            // name is "SolroZoGoodsSession".
            NavTree.Add            (CreateItem("Передача данных SolroZoGoods",                    new Screens.Pos.SolroZoGoodsSession.SolroZoGoodsSessionScreen(UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.SolroZoGoodsSessionManaging), GasKitNavigation, GetLogForScreen("SolroZoGoodsSession")), "Pos/SolroZoGoodsSession"));
            NavTree.Add            (CreateItem("Экспорт данных",                                 new Screens.Pos.XmlExportScreen(GasKitNavigation, GetLogForScreen("XmlExportScreen")), "Pos/XmlExport"));
            // FuelMovementScreen receives both the income and the outflow document managers read
            // above.
            NavTree.Add            (CreateItem("Движение топлива",                               new Screens.Pos.impl.FuelMovementScreen(fuelIncomesManager, fuelDecomesManager, GasKitNavigation, GetLogForScreen("FuelMovementScreen")), "Pos/Sales/FuelMovement"));
            NavTree.Add            (CreateItem("Архивирование и восстановление",                 m_ArchiveScreen, "Pos/Archive"));
            NavTree.Add            (CreateItem("Создание архива",                                m_ArchiveCreationConfirmationScreen, "Pos/Archive/ArchiveCreationConfirmation"));
            NavTree.Add            (CreateItem("Модули",                                         new Screens.Pos.impl.ModulesStateDataScreen(GasKitNavigation, GetLogForScreen("ModulesStateDataScreen")), "Pos/ModulesStateData"));
            NavTree.Add            (CreateItem("Состояние модуля БД",                            new Screens.Pos.impl.ModulesStateDataDBaseServerScreen(GetLogForScreen("ModulesStateDataDBaseServer")), "Pos/ModulesStateDataDBaseServer"));
            NavTree.Add            (CreateItem("Состояние модуля продаж",                        new Screens.Pos.impl.ModulesStateDataSalesServerScreen(GetLogForScreen("ModulesStateDataSalesServer")), "Pos/ModulesStateDataSalesServer"));
            // Support entries are added last. They use supportManager, already checked non-null
            // above, which is why BuildSupportScreens has no guard of its own.
            BuildSupportScreens                                                                                                                                        (NavTree, supportManager);
        }

        /// <summary>
        /// Adds the ticket list and ticket document screens under "Pos/TicketDocuments". It is
        /// called only after BuildPosScreens has checked SupportManager; TicketsManager itself is
        /// not checked.
        /// </summary>
        private void BuildSupportScreens(LibCsServices.ScreenNavigation.INavigationTreeBuilder NavTree, ObraLix.Models.Support.Manager.ISupportManager SupportManager)
        {
            var ticketsManager = SupportManager.TicketsManager;
            NavTree.Add(CreateItem("Заявки", new Screens.Support.impl.TicketDocumentsScreen(ticketsManager, GetLogForScreen("TicketDocumentsScreen")), "Pos/TicketDocuments"));
            // The ticket document screen receives the root log m_Log directly.
            NavTree.Add(CreateItem("Документ заявки", new Screens.Support.impl.TicketDocumentScreen(m_Log), "Pos/TicketDocuments/TicketDocument"));
        }

        /// <summary>
        /// Splits the office goods manager into catalogs, documents, logs and dictionaries. Catalog
        /// screens each take one catalog sub-manager. Document manager screens take the whole
        /// DBaseGoodsManager, one documents sub-manager and the rights manager itself, while editor
        /// screens take dictionary lists. It is called only from BuildPosScreens, after that
        /// method's null checks.
        /// </summary>
        private void BuildOfficeScreens(LibCsServices.ScreenNavigation.INavigationTreeBuilder NavTree, Navigation.IGasKitNavigation GasKitNavigation, ObraLix.Models.DBaseGoods.Office.Goods.IOfficeGoodsManager OfficeGoodsManager, ObraLix.Models.DBaseGoods.Manager.IDBaseGoodsManager DBaseGoodsManager, IUserRightsManager UserRightsManager)
        {
            // The catalogs manager is held as descriptionDocumentManager; each catalog screen
            // below gets one of its sub-managers.
            var descriptionDocumentManager   = OfficeGoodsManager.CatalogsManager;
            var documentsManager             = OfficeGoodsManager.DocumentsManager;
            var logsManager                  = OfficeGoodsManager.LogsManager;
            var dictionariesManager          = OfficeGoodsManager.DictionariesManager;

            NavTree.Add(CreateItem("Импорт/экспорт товаров", new Screens.DBaseGoods.Office.GoodsImportScreen(GetLogForScreen("GoodsImportScreen")), "Pos/Goods/Import"));
            NavTree.Add(CreateItem("Ошибки импорта товаров", new Screens.DBaseGoods.Office.GoodsImportErrorsScreen(GetLogForScreen("GoodsImportErrorsScreen")), "Pos/Goods/ImportErrors"));
            NavTree.Add(CreateItem("Каталог товаров",                   new GoodsDescriptionDocumentScreen(descriptionDocumentManager.GoodManager, dictionariesManager, GasKitNavigation, GetLogForScreen("GoodsCatalogScreen")),              "Pos/Goods/Catalogs/GoodsCatalog"));
            NavTree.Add(CreateItem("Каталог отделов",                   new DepartmentDescriptionDocumentScreen(descriptionDocumentManager.DepartmentManager, GasKitNavigation, GetLogForScreen("DepartmentsCatalogScreen")),          "Pos/Goods/Catalogs/DepartmentsCatalog"));
            NavTree.Add(CreateItem("Каталог единиц измерения",          new MeasureUnitDescriptionDocumentScreen(descriptionDocumentManager.MeasureUnitManager, GasKitNavigation, GetLogForScreen("MeasureUnitsCatalogScreen")),           "Pos/Goods/Catalogs/MeasuresCatalog"));
            NavTree.Add(CreateItem("Каталог стран-производителей",      new CountryDescriptionDocumentScreen(descriptionDocumentManager.CountryManager, GasKitNavigation, GetLogForScreen("CountriesCatalogScreen")),                    "Pos/Goods/Catalogs/CountriesCatalog"));
            NavTree.Add(CreateItem("Каталог торговых точек(АЗС)",       new StoreDescriptionDocumentScreen(descriptionDocumentManager.StoreManager, GasKitNavigation, GetLogForScreen("StoresCatalogScreen")),                          "Pos/Goods/Catalogs/StoresCatalog"));
            NavTree.Add(CreateItem("Каталог складов",                   new WarehouseDescriptionDocumentScreen(descriptionDocumentManager.WarehouseManager, GasKitNavigation, GetLogForScreen("WarehousesCatalogScreen")),                "Pos/Goods/Catalogs/WarehouseCatalog"));
            NavTree.Add(CreateItem("Каталог поставщиков",               new SupplierDescriptionDocumentScreen(descriptionDocumentManager.SupplierManager, GasKitNavigation, GetLogForScreen("SuppliersCatalogScreen")),                    "Pos/Goods/Catalogs/SuppliersCatalog"));
            // The document manager and editor screens get the whole UserRightsManager instead of a
            // permission result computed here.
            NavTree.Add(CreateItem("Менеджер документов переоценки товаров", new RePriceGoodDocumentManagerScreen(DBaseGoodsManager, documentsManager.RePriceDocumentsManager, UserRightsManager, GasKitNavigation, GetLogForScreen("RePriceGoodDocumentManagerScreen")),     "Pos/Goods/Documents/RePriceDocuments"));
            NavTree.Add(CreateItem("Редактирование документа переоценки товара",     new RePriceGoodDocumentEditorScreen(dictionariesManager.GoodsList, dictionariesManager.DepartmentList, documentsManager.RePriceDocumentsManager, UserRightsManager, GasKitNavigation, GetLogForScreen("RePriceGoodDocumentEditorScreen")),       "Pos/Goods/Documents/RePriceDocuments/RePriceDocument"));
            NavTree.Add(CreateItem("Менеджер документов списания товаров", new WriteOffGoodDocumentManagerScreen(DBaseGoodsManager, documentsManager.WriteOffDocumentsManager, UserRightsManager, GasKitNavigation, GetLogForScreen("WriteOffGoodDocumentManagerScreen")),     "Pos/Goods/Documents/WriteOffDocuments"));
            // The write-off editor takes its arguments in a different order from the other
            // editors: the documents manager comes before DepartmentList.
            NavTree.Add(CreateItem("Редактирование документа списания товара",     new WriteOffGoodDocumentEditorScreen(dictionariesManager.GoodsList, documentsManager.WriteOffDocumentsManager, dictionariesManager.DepartmentList, UserRightsManager, GasKitNavigation, GetLogForScreen("WriteOffGoodDocumentEditorScreen")),       "Pos/Goods/Documents/WriteOffDocuments/WriteOffDocument"));
            // The move, return and supply manager screens also receive
            // dictionariesManager.NodeList; the reprice, write-off and inventory manager screens
            // do not.
            NavTree.Add(CreateItem("Менеджер документов передачи товаров", new MoveGoodDocumentManagerScreen(DBaseGoodsManager, documentsManager.MoveDocumentsManager, dictionariesManager.NodeList, UserRightsManager, GasKitNavigation, GetLogForScreen("MoveGoodDocumentManagerScreen")),     "Pos/Goods/Documents/MoveDocuments"));
            NavTree.Add(CreateItem("Редактирование документа передачи товара",     new MoveGoodDocumentEditorScreen(dictionariesManager.GoodsList, dictionariesManager.DepartmentList, documentsManager.MoveDocumentsManager, UserRightsManager, GasKitNavigation, GetLogForScreen("MoveGoodDocumentEditorScreen")),       "Pos/Goods/Documents/MoveDocuments/MoveDocument"));
            NavTree.Add(CreateItem("Менеджер документов инвентаризации товаров", new InventoryGoodDocumentManagerScreen(DBaseGoodsManager, documentsManager.InventoryDocumentsManager, UserRightsManager, GasKitNavigation, GetLogForScreen("InventoryGoodDocumentManagerScreen")),     "Pos/Goods/Documents/InventoryDocuments"));
            NavTree.Add(CreateItem("Редактирование документа инвентаризации товаров",     new InventoryGoodDocumentEditorScreen(dictionariesManager.GoodsList, dictionariesManager.DepartmentList, documentsManager.InventoryDocumentsManager, UserRightsManager, GasKitNavigation, GetLogForScreen("InventoryGoodDocumentEditorScreen")),     "Pos/Goods/Documents/InventoryDocuments/InventoryDocument"));
            NavTree.Add(CreateItem("Менеджер документов возврата товаров", new ReturnGoodDocumentManagerScreen(DBaseGoodsManager, documentsManager.ReturnDocumentsManager, dictionariesManager.NodeList, UserRightsManager, GasKitNavigation, GetLogForScreen("ReturnGoodDocumentManagerScreen")),     "Pos/Goods/Documents/ReturnDocuments"));
            NavTree.Add(CreateItem("Редактирование документа возврата товаров",     new ReturnGoodDocumentEditorScreen(dictionariesManager.GoodsList, dictionariesManager.DepartmentList, documentsManager.ReturnDocumentsManager, UserRightsManager, GasKitNavigation, GetLogForScreen("ReturnGoodDocumentEditorScreen")),       "Pos/Goods/Documents/ReturnDocuments/ReturnDocument"));
            NavTree.Add(CreateItem("Менеджер документов поставки товаров", new SupplyGoodDocumentManagerScreen(DBaseGoodsManager, documentsManager.SupplyDocumentsManager, dictionariesManager.NodeList, UserRightsManager, GasKitNavigation, GetLogForScreen("SupplyGoodDocumentManagerScreen")),     "Pos/Goods/Documents/SupplyDocuments"));
            NavTree.Add(CreateItem("Редактирование документа поставки товаров",     new SupplyGoodDocumentEditorScreen(dictionariesManager.GoodsList, dictionariesManager.DepartmentList, documentsManager.SupplyDocumentsManager, UserRightsManager, GasKitNavigation, GetLogForScreen("SupplyGoodDocumentEditorScreen")),       "Pos/Goods/Documents/SupplyDocuments/SupplyDocument"));
            // The print form screen under "Pos/Goods/Documents" takes only the navigation and a
            // log.
            NavTree.Add(CreateItem("Печать документа",                  new PrintFormScreen(GasKitNavigation, GetLogForScreen("PrintFormScreen")),     "Pos/Goods/Documents/PrintOfficeDocument"));
            NavTree.Add(CreateItem("Журнал товарных документов",       new GoodDocumentsJournalScreen(UserRightsManager.HasPermission(VelveTo.AccessManager.TAccessPermissions.GoodsManagement),GetLogForScreen("GoodDocumentsJournalScreen")), "Pos/Goods/Documents/GoodDocumentsJournal"));
            // DocumentsLogScreen gets the whole documents manager, while the goods-history and
            // sales-log screens take sub-managers of logsManager.
            NavTree.Add(CreateItem("История документов",                new DocumentsLogScreen(documentsManager, GasKitNavigation, GetLogForScreen("DocumentsLogScreen")),     "Pos/Goods/Logs/DocumentsLog"));
            NavTree.Add(CreateItem("История товара",                    new GoodHistoryManagerScreen(logsManager.GoodHistoryManager, GetLogForScreen("GoodHistoryManagerScreen")),     "Pos/Goods/Logs/GoodLog"));
            NavTree.Add(CreateItem("История продаж",                    new SalesLogManagerScreen(logsManager.SalesLogManager, dictionariesManager.GoodsList, GasKitNavigation, GetLogForScreen("SalesLogManagerScreen")),     "Pos/Goods/Logs/SalesLog"));
            NavTree.Add(CreateItem("Список стран-производителей",       new CountryListScreen(dictionariesManager.CountryList, GasKitNavigation, GetLogForScreen("CountriesDictionaryScreen")),     "Pos/Goods/Dictionaries/CountriesDictionary"));
            NavTree.Add(CreateItem("Список отделов",                    new DepartmentListScreen(dictionariesManager.DepartmentList, GasKitNavigation, GetLogForScreen("DepartmentsDictionaryScreen")),     "Pos/Goods/Dictionaries/DepartmentsDictionary"));
            // The goods list screen combines four dictionaries: goods, countries, departments and
            // measure units.
            NavTree.Add(CreateItem("Список товаров",                    new GoodsListScreen(dictionariesManager.GoodsList, dictionariesManager.CountryList, dictionariesManager.DepartmentList, dictionariesManager.MeasureUnitList, GasKitNavigation, GetLogForScreen("GoodsDictionaryScreen")),     "Pos/Goods/Dictionaries/GoodsDictionary"));
            NavTree.Add(CreateItem("Список единиц измерения",           new MeasureUnitListScreen(dictionariesManager.MeasureUnitList, GasKitNavigation, GetLogForScreen("MeasureUnitsDictionaryScreen")),     "Pos/Goods/Dictionaries/MeasureUnitsDictionary"));
            // The store, warehouse and supplier list screens all receive the same NodeList and
            // differ only in screen type.
            NavTree.Add(CreateItem("Список торговых точек(АЗС)",        new StoreListScreen(dictionariesManager.NodeList, GasKitNavigation, GetLogForScreen("StoresDictionaryScreen")),     "Pos/Goods/Dictionaries/StoresDictionary"));
            NavTree.Add(CreateItem("Список складов",                    new WarehouseListScreen(dictionariesManager.NodeList, GasKitNavigation, GetLogForScreen("WarehousesDictionaryScreen")),     "Pos/Goods/Dictionaries/WarehousesDictionary"));
            NavTree.Add(CreateItem("Список поставщиков",                new SupplierListScreen(dictionariesManager.NodeList, GasKitNavigation, GetLogForScreen("SuppliersDictionaryScreen")),     "Pos/Goods/Dictionaries/SuppliersDictionary"));
        }

        /// <summary>
        /// Puts its arguments in name, path, screen, tree order and forwards to
        /// NavTree.Add(CreateItem(name, screen, path)). It is used by the configuration and
        /// system-init builders.
        /// </summary>
        private void RegisterScreen(string ScreenName, string StringPath, LibCsServices.ScreenNavigation.IScreen Screen, LibCsServices.ScreenNavigation.INavigationTreeBuilder NavTree) 
        {
            NavTree.Add(CreateItem(ScreenName,Screen,StringPath));
        }

        private LibCsServices.ScreenNavigation.INavigationItem CreateItem(string ItemName, LibCsServices.ScreenNavigation.IScreen Screen, string Path)
        {
            // Every entry passes through this call. The path is handed over as given, with no
            // trimming or duplicate check here.
            return m_ScreenNavigationFactory.CreateNavigationItem(ItemName, Screen, Path);
        }

        /// <summary>
        /// Mutable holder for the chosen card sort order. BuildPosScreens creates one per call and
        /// shares it between two screens.
        /// </summary>
        private class CardsSortingInfo : Screens.Pos.ICardsSortingInfo
        {
            public Screens.Pos.CardsSortingType SortingType { get; set; }
        }

        /// <summary>
        /// Mutable holder for the card-group sort order, shared the same way between the group
        /// document and group list screens.
        /// </summary>
        private class CardsGroupSortingInfo : Screens.Pos.ICardsGroupSortingInfo
        {
            public Screens.Pos.GroupsSortingType SortingType { get; set; }
        }
    }
}
