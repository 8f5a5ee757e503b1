/*
 * Opens configuration screens by giving the shared ScreenSelector a navigation path and, for
 * screens that edit an item, the parameters that screen needs, then calling Show. Nearly every
 * method follows the same two steps: stage a path with SetPath and named values with AddParam,
 * then call Show, which uses up and clears what was staged and returns the navigation Result.
 * Whether the screen opens as a window or a popup is set before the call through the selector's
 * mode, and Show fails if no mode was chosen. Most item screens receive their model under the
 * single key "ConfiguratorItem".
 */
using Catel;
using CoreCli;
using CoreCs.Tasks.Executor;
using ObraLix.Models.Configuration.AccessRole;
using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Models.Configuration.BarcodeCollector;
using ObraLix.Models.Configuration.BillAcceptor;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.DiscountCfg;
using ObraLix.Models.Configuration.Department;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.FuelKind;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.FuelPumpChannel;
using ObraLix.Models.Configuration.FuelTank;
using ObraLix.Models.Configuration.LevelMeter;
using ObraLix.Models.Configuration.LevelMeterChannel;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.PinPad;
using ObraLix.Models.Configuration.ReportForm;
using ObraLix.Models.Configuration.Scanner;
using ObraLix.Models.Configuration.ServiceFuelerWp;
using ObraLix.Models.Configuration.Terminal;
using ObraLix.Models.Configuration.Computer;
using ObraLix.Models.Configuration.TradeDisplay;
using ObraLix.Models.Configuration.Trade;
using ObraLix.Models.Configuration.TsTerminal;
using ObraLix.Models.Configuration.UnitController;
using ObraLix.Models.Configuration.User;
using ObraLix.Models.Configuration.WorkPlace;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Helpers;
using ObraLix.ViewModels.Configuration.SessionDialog;
using System;

namespace ObraLix.Screens.Navigation.impl {
    /// <summary>
    /// Keeps no state of its own apart from the selector reference. All staged path and parameter
    /// state lives in the ScreenSelector, which creates this class and exposes it as Cfg.
    /// </summary>
    internal class ConfigurationScreens : IConfigurationScreens {

        /// <summary>
        /// PosScreens gets the same selector instance. Calls from the two groups must not
        /// interleave between staging and Show, or one group's staged parameters end up on the
        /// other group's screen.
        /// </summary>
        private readonly ScreenSelector m_ScreenSelector;

        /// <summary>
        /// Catel's argument check throws on a null selector here, so the failure does not wait
        /// until the first navigation call.
        /// </summary>
        public ConfigurationScreens(ScreenSelector ScreenSelector) {
            Argument.IsNotNull("ScreenSelector", ScreenSelector);

            m_ScreenSelector = ScreenSelector;
        }

        #region IConfigurationScreens

        /// <summary>
        /// List screens like this one stage only a path. The target screen then receives just the
        /// FocusState entry that Show inserts.
        /// </summary>
        public Result Computers() {
            m_ScreenSelector.SetPath("Configuration/Computers");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Item screens nest under their list path and pass the model under "ConfiguratorItem". The
        /// argument dictionary holds the same reference the caller passed in.
        /// </summary>
        public Result Computer(IComputer Computer) {
            m_ScreenSelector.SetPath("Configuration/Computers/Computer");
            m_ScreenSelector.AddParam("ConfiguratorItem", Computer);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// This is the root of the configuration tree. Its path is the bare prefix that
        /// GasKitNavigation tests with StartsWith to report Configuration mode.
        /// </summary>
        public Result Configuration() {
            m_ScreenSelector.SetPath("Configuration");

            return m_ScreenSelector.Show();
        }

        public Result Station() {
            m_ScreenSelector.SetPath("Configuration/Station");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Here the delegate itself is the ConfiguratorItem; it takes two strings and returns a
        /// Result. Adding the parameter before SetPath is harmless because nothing is used until
        /// Show.
        /// </summary>
        public Result SubmitPasswordWithComment(Func<string, string, Result> SubmitPasswordWithCommentFunc) {
            m_ScreenSelector.AddParam("ConfiguratorItem", SubmitPasswordWithCommentFunc);
            m_ScreenSelector.SetPath("Configuration/SubmitPasswordWithComment");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Uses the same key as the delegate variant but carries an executor that takes one string,
        /// so the two password screens expect different callback shapes under ConfiguratorItem.
        /// </summary>
        public Result SubmitPassword(IExecutor<string, Result> SubmitExecutor) {
            m_ScreenSelector.AddParam("ConfiguratorItem", SubmitExecutor);
            m_ScreenSelector.SetPath("Configuration/SubmitPassword");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// The channel item path nests under FuelPumpChannels, mirroring the list screen defined
        /// below.
        /// </summary>
        public Result FuelPumpChannel(IFuelPumpChannel FuelPumpChannel) {
            m_ScreenSelector.SetPath("Configuration/FuelPumpChannels/FuelPumpChannel");
            m_ScreenSelector.AddParam("ConfiguratorItem", FuelPumpChannel);

            return m_ScreenSelector.Show();
        }

        public Result LevelMeterChannel(ILevelMeterChannel LevelMeterChannel) {
            m_ScreenSelector.SetPath("Configuration/LevelMeterChannels/LevelMeterChannel");
            m_ScreenSelector.AddParam("ConfiguratorItem", LevelMeterChannel);

            return m_ScreenSelector.Show();
        }

        public Result LevelMeter(ILevelMeter LevelMeter) {
            m_ScreenSelector.SetPath("Configuration/LevelMeters/LevelMeter");
            m_ScreenSelector.AddParam("ConfiguratorItem", LevelMeter);

            return m_ScreenSelector.Show();
        }

        public Result FuelPumpChannels() {
            m_ScreenSelector.SetPath("Configuration/FuelPumpChannels");

            return m_ScreenSelector.Show();
        }

        public Result LevelMeters() {
            m_ScreenSelector.SetPath("Configuration/LevelMeters");

            return m_ScreenSelector.Show();
        }

        public Result LevelMeterChannels() {
            m_ScreenSelector.SetPath("Configuration/LevelMeterChannels");

            return m_ScreenSelector.Show();
        }

        public Result FiscalReg(IFiscalReg FiscalReg) {
            m_ScreenSelector.SetPath("Configuration/FiscalRegs/FiscalReg");
            m_ScreenSelector.AddParam("ConfiguratorItem", FiscalReg);

            return m_ScreenSelector.Show();
        }

        public Result FiscalRegs() {
            m_ScreenSelector.SetPath("Configuration/FiscalRegs");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// This user path is the parent of ReadLogicCardNumberProgress, which passes the same IUser
        /// under ConfiguratorItem.
        /// </summary>
        public Result User(IUser User) {
            m_ScreenSelector.SetPath("Configuration/Users/User");
            m_ScreenSelector.AddParam("ConfiguratorItem", User);

            return m_ScreenSelector.Show();
        }

        public Result Users() {
            m_ScreenSelector.SetPath("Configuration/Users");

            return m_ScreenSelector.Show();
        }

        public Result Scanners() {
            m_ScreenSelector.SetPath("Configuration/Scanners");

            return m_ScreenSelector.Show();
        }

        public Result Scanner(IScanner Scanner) {
            m_ScreenSelector.SetPath("Configuration/Scanners/Scanner");
            m_ScreenSelector.AddParam("ConfiguratorItem", Scanner);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Stages three entries. CloseOnSuccessCheck defaults to true here, but to false in
        /// DeviceCheckState, and the bool is boxed into the parameter dictionary.
        /// </summary>
        public Result ScannerCheckState(IScanner Scanner, IConfigurationItemInfo ConfigurationItemInfo, bool CloseOnSuccessCheck = true) {
            m_ScreenSelector.SetPath("Configuration/Scanners/Scanner/ScannerCheckState");
            m_ScreenSelector.AddParam("ConfiguratorItem", Scanner);
            m_ScreenSelector.AddParam("ConfigurationItemInfo", ConfigurationItemInfo);
            m_ScreenSelector.AddParam("CloseOnSuccessCheck", CloseOnSuccessCheck);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// The list segment is "Roles", not the type name, and the AccessRole item path sits below
        /// that segment.
        /// </summary>
        public Result AccessRoles() {
            m_ScreenSelector.SetPath("Configuration/Roles");

            return m_ScreenSelector.Show();
        }

        public Result AccessRole(IAccessRole AccessRole) {
            m_ScreenSelector.SetPath("Configuration/Roles/AccessRole");
            m_ScreenSelector.AddParam("ConfiguratorItem", AccessRole);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Uses the "Configurator" prefix, which does not start with "Configuration", so if this
        /// screen became the current non-modal item GasKitNavigation would report Unknown mode. The
        /// access object goes under "ConfiguratorPassword". The callback defaults to null and is
        /// still added, so that key is present with a null value.
        /// </summary>
        public Result ConfiguratorPassword(IConfiguratorAccess ConfiguratorAccess, Action<Result> PasswordSubmittedCallBack = null) {
            m_ScreenSelector.SetPath("Configurator/ConfiguratorPassword");
            m_ScreenSelector.AddParam("ConfiguratorPassword", ConfiguratorAccess);
            m_ScreenSelector.AddParam("PasswordSubmittedCallBack", PasswordSubmittedCallBack);

            return m_ScreenSelector.Show();
        }

        public Result PayMode(IPayMode PayMode) {
            m_ScreenSelector.SetPath("Configuration/PayModes/PayMode");
            m_ScreenSelector.AddParam("ConfiguratorItem", PayMode);

            return m_ScreenSelector.Show();
        }

        public Result PayModes() {
            m_ScreenSelector.SetPath("Configuration/PayModes");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Receives the pay mode model as ConfiguratorItem, but its path sits beside the PayMode
        /// item path, not below it.
        /// </summary>
        public Result ChequeTemplate(IPayMode PayMode) {
            m_ScreenSelector.SetPath("Configuration/PayModes/ChequeTemplate");
            m_ScreenSelector.AddParam("ConfiguratorItem", PayMode);

            return m_ScreenSelector.Show();
        }

        public Result TradeDisplays() {
            m_ScreenSelector.SetPath("Configuration/TradeDisplays");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// The TradeDisplay item path is the parent of TradeDisplayCheckState below.
        /// </summary>
        public Result TradeDisplay(ITradeDisplay TradeDisplay) {
            m_ScreenSelector.SetPath("Configuration/TradeDisplays/TradeDisplay");
            m_ScreenSelector.AddParam("ConfiguratorItem", TradeDisplay);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Passes the display together with an IConfigurationItemInfo under its own key. No
        /// CloseOnSuccessCheck entry is staged, so the screen receives none.
        /// </summary>
        public Result TradeDisplayCheckState(ITradeDisplay TradeDisplay, IConfigurationItemInfo ConfigurationItemInfo) {
            m_ScreenSelector.SetPath("Configuration/TradeDisplays/TradeDisplay/TradeDisplayCheckState");
            m_ScreenSelector.AddParam("ConfiguratorItem", TradeDisplay);
            m_ScreenSelector.AddParam("ConfigurationItemInfo", ConfigurationItemInfo);

            return m_ScreenSelector.Show();
        }

        public Result WorkPlaces() {
            m_ScreenSelector.SetPath("Configuration/WorkPlaces");

            return m_ScreenSelector.Show();
        }

        public Result WorkPlace(IWorkPlace WorkPlace) {
            m_ScreenSelector.SetPath("Configuration/WorkPlaces/WorkPlace");
            m_ScreenSelector.AddParam("ConfiguratorItem", WorkPlace);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Pump screens use the "Pumps/Pump" segments rather than the FuelPump type name; tanks
        /// below follow the same pattern with "Tanks/Tank".
        /// </summary>
        public Result FuelPump(IFuelPump FuelPump) {
            m_ScreenSelector.SetPath("Configuration/Pumps/Pump");
            m_ScreenSelector.AddParam("ConfiguratorItem", FuelPump);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Nested under the pump item path and carries the same pump model plus the item info.
        /// </summary>
        public Result FuelPumpTestFuelTempering(IFuelPump FuelPump, IConfigurationItemInfo ConfigurationItemInfo) {
            m_ScreenSelector.SetPath("Configuration/Pumps/Pump/TestFuelTempering");
            m_ScreenSelector.AddParam("ConfiguratorItem", FuelPump);
            m_ScreenSelector.AddParam("ConfigurationItemInfo", ConfigurationItemInfo);

            return m_ScreenSelector.Show();
        }

        public Result Pumps() {
            m_ScreenSelector.SetPath("Configuration/Pumps");

            return m_ScreenSelector.Show();
        }

        public Result Tanks() {
            m_ScreenSelector.SetPath("Configuration/Tanks");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// The grading table sits under the tank item path and receives the same IFuelTank as
        /// FuelTank does.
        /// </summary>
        public Result GradTable(IFuelTank FuelTank) {
            m_ScreenSelector.SetPath("Configuration/Tanks/Tank/GradTable");
            m_ScreenSelector.AddParam("ConfiguratorItem", FuelTank);

            return m_ScreenSelector.Show();
        }

        public Result FuelTank(IFuelTank FuelTank) {
            m_ScreenSelector.SetPath("Configuration/Tanks/Tank");
            m_ScreenSelector.AddParam("ConfiguratorItem", FuelTank);

            return m_ScreenSelector.Show();
        }

        public Result FuelKind(IFuelKind FuelKind) {
            m_ScreenSelector.SetPath("Configuration/FuelKinds/FuelKind");
            m_ScreenSelector.AddParam("ConfiguratorItem", FuelKind);

            return m_ScreenSelector.Show();
        }

        public Result FuelKinds() {
            m_ScreenSelector.SetPath("Configuration/FuelKinds");

            return m_ScreenSelector.Show();
        }

        public Result Module(IModule Module) {
            m_ScreenSelector.SetPath("Configuration/Modules/Module");
            m_ScreenSelector.AddParam("ConfiguratorItem", Module);

            return m_ScreenSelector.Show();
        }

        public Result Modules() {
            m_ScreenSelector.SetPath("Configuration/Modules");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Stages only a path; the log manager screen receives no model.
        /// </summary>
        public Result LogManager() {
            m_ScreenSelector.SetPath("Configuration/LogManager");

            return m_ScreenSelector.Show();
        }

        public Result BankCardTerminal(IBankCardTerminal BankCardTerminal) {
            m_ScreenSelector.SetPath("Configuration/BankCardTerminals/BankCardTerminal");
            m_ScreenSelector.AddParam("ConfiguratorItem", BankCardTerminal);

            return m_ScreenSelector.Show();
        }

        public Result BankCardTerminals() {
            m_ScreenSelector.SetPath("Configuration/BankCardTerminals");

            return m_ScreenSelector.Show();
        }

        public Result PinPad(IPinPad PinPad) {
            m_ScreenSelector.SetPath("Configuration/PinPads/PinPad");
            m_ScreenSelector.AddParam("ConfiguratorItem", PinPad);

            return m_ScreenSelector.Show();
        }

        public Result PinPads() {
            m_ScreenSelector.SetPath("Configuration/PinPads");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// A generic check screen keyed by "CheckableDevice" rather than ConfiguratorItem, so any
        /// ICheckable can be passed. CloseOnSuccessCheck defaults to false here.
        /// </summary>
        public Result DeviceCheckState(ICheckable CheckableDevice, IConfigurationItemInfo ConfigurationItemInfo, bool CloseOnSuccessCheck = false) {
            m_ScreenSelector.SetPath("Configuration/DeviceCheckState");
            m_ScreenSelector.AddParam("CheckableDevice", CheckableDevice);
            m_ScreenSelector.AddParam("ConfigurationItemInfo", ConfigurationItemInfo);
            m_ScreenSelector.AddParam("CloseOnSuccessCheck", CloseOnSuccessCheck);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// The find counterpart of DeviceCheckState, keyed by "FindableDevice" and staging no close
        /// flag.
        /// </summary>
        public Result DeviceFindState(IFindable FindableDevice, IConfigurationItemInfo ConfigurationItemInfo) {
            m_ScreenSelector.SetPath("Configuration/DeviceFindState");
            m_ScreenSelector.AddParam("FindableDevice", FindableDevice);
            m_ScreenSelector.AddParam("ConfigurationItemInfo", ConfigurationItemInfo);

            return m_ScreenSelector.Show();
        }

        public Result ServiceFuelerWps() {
            m_ScreenSelector.SetPath("Configuration/ServiceFuelerWps");

            return m_ScreenSelector.Show();
        }

        public Result ServiceFuelerWp(IServiceFuelerWp ServiceFuelerWp) {
            m_ScreenSelector.SetPath("Configuration/ServiceFuelerWps/ServiceFuelerWp");
            m_ScreenSelector.AddParam("ConfiguratorItem", ServiceFuelerWp);

            return m_ScreenSelector.Show();
        }

        public Result Terminals() {
            m_ScreenSelector.SetPath("Configuration/Terminals");

            return m_ScreenSelector.Show();
        }

        public Result Terminal(ITerminal Terminal) {
            m_ScreenSelector.SetPath("Configuration/Terminals/Terminal");
            m_ScreenSelector.AddParam("ConfiguratorItem", Terminal);

            return m_ScreenSelector.Show();
        }

        public Result TsTerminals() {
            m_ScreenSelector.SetPath("Configuration/TsTerminals");

            return m_ScreenSelector.Show();
        }

        public Result TsTerminal(ITsTerminal TsTerminal) {
            m_ScreenSelector.SetPath("Configuration/TsTerminals/TsTerminal");
            m_ScreenSelector.AddParam("ConfiguratorItem", TsTerminal);

            return m_ScreenSelector.Show();
        }

        public Result UnitControllers() {
            m_ScreenSelector.SetPath("Configuration/UnitControllers");

            return m_ScreenSelector.Show();
        }

        public Result UnitController(IUnitController UnitController) {
            m_ScreenSelector.SetPath("Configuration/UnitControllers/UnitController");
            m_ScreenSelector.AddParam("ConfiguratorItem", UnitController);

            return m_ScreenSelector.Show();
        }

        public Result BillAcceptors() {
            m_ScreenSelector.SetPath("Configuration/BillAcceptors");

            return m_ScreenSelector.Show();
        }

        public Result BillAcceptor(IBillAcceptor BillAcceptor) {
            m_ScreenSelector.SetPath("Configuration/BillAcceptors/BillAcceptor");
            m_ScreenSelector.AddParam("ConfiguratorItem", BillAcceptor);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Report forms use the "Reports" segment, and their item screen uses "Reports/Report".
        /// </summary>
        public Result ReportForms() {
            m_ScreenSelector.SetPath("Configuration/Reports");

            return m_ScreenSelector.Show();
        }

        public Result ReportForm(IReportForm ReportForm) {
            m_ScreenSelector.SetPath("Configuration/Reports/Report");
            m_ScreenSelector.AddParam("ConfiguratorItem", ReportForm);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// The sorting screen takes no model and sits directly under the Reports list path.
        /// </summary>
        public Result ReportFormSorting() {
            m_ScreenSelector.SetPath("Configuration/Reports/Sorting");

            return m_ScreenSelector.Show();
        }

        public Result BarcodeCollectors() {
            m_ScreenSelector.SetPath("Configuration/BarcodeCollectors");

            return m_ScreenSelector.Show();
        }

        public Result BarcodeCollector(IBarcodeCollector BarcodeCollector) {
            m_ScreenSelector.SetPath("Configuration/BarcodeCollectors/BarcodeCollector");
            m_ScreenSelector.AddParam("ConfiguratorItem", BarcodeCollector);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Computes a path from the path of the screen the navigation service currently shows,
        /// reached through the selector, and opens it. If the helper returns null or empty, the
        /// method returns Failed before SetPath and Show. In that case nothing is staged or
        /// cleared, and the window or popup mode chosen by the caller stays set for the next Show.
        /// </summary>
        public Result ItemsConfiguratorScreenForCurrentScreen() {
            ItemsConfiguratorScreenHelper Helper = new ItemsConfiguratorScreenHelper();
            String Path = Helper.GetAdditionalPath(m_ScreenSelector.ScreenNavigationService.CurrentItem.Path.Path);

            if (String.IsNullOrEmpty(Path)) {
                return ResCode.Failed;
            }

            m_ScreenSelector.SetPath(Path);

            return m_ScreenSelector.Show();
        }

        public Result FirstLaunch() {
            m_ScreenSelector.SetPath("Configuration/FirstLaunch");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// The dialog type enum value is boxed into ConfiguratorItem, the same key item screens use
        /// for their models.
        /// </summary>
        public Result SessionDialog(SessionDialogType Type) {
            m_ScreenSelector.SetPath("Configuration/SessionDialog");
            m_ScreenSelector.AddParam("ConfiguratorItem", Type);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Nested under the user item path. Like the check-state screens, it carries both the user
        /// and the item info.
        /// </summary>
        public Result ReadLogicCardNumberProgress(IUser User, IConfigurationItemInfo ConfigurationItemInfo) {
            m_ScreenSelector.SetPath("Configuration/Users/User/ReadLogicCardNumberProgress");
            m_ScreenSelector.AddParam("ConfiguratorItem", User);
            m_ScreenSelector.AddParam("ConfigurationItemInfo", ConfigurationItemInfo);

            return m_ScreenSelector.Show();
        }

        public Result DiscountCfgs() {
            m_ScreenSelector.SetPath("Configuration/DiscountCfgs");

            return m_ScreenSelector.Show();
        }

        public Result DiscountCfg(IDiscountCfg Discount) {
            m_ScreenSelector.SetPath("Configuration/DiscountCfgs/DiscountCfg");
            m_ScreenSelector.AddParam("ConfiguratorItem", Discount);

            return m_ScreenSelector.Show();
        }

        public Result HotKeys() {
            m_ScreenSelector.SetPath("Configuration/HotKeys");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Trade stages only its path. PumpTestChequeTemplate below is the screen that receives the
        /// ITrade.
        /// </summary>
        public Result Trade() {
            m_ScreenSelector.SetPath("Configuration/Trade");

            return m_ScreenSelector.Show();
        }

        public Result PumpTestChequeTemplate(ITrade Trade) {
            m_ScreenSelector.SetPath("Configuration/Trade/PumpTestChequeTemplate");
            m_ScreenSelector.AddParam("ConfiguratorItem", Trade);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Unlike ChequeTemplate, this path sits at the FiscalRegs list level beside FiscalReg, not
        /// below it.
        /// </summary>
        public Result FiscalRegChequeTemplate(IFiscalReg FiscalReg) {
            m_ScreenSelector.SetPath("Configuration/FiscalRegs/FiscalRegChequeTemplate");
            m_ScreenSelector.AddParam("ConfiguratorItem", FiscalReg);

            return m_ScreenSelector.Show();
        }

        public Result Versions() {
            m_ScreenSelector.SetPath("Configuration/Versions");

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// About is the parent path of Activation; neither screen receives parameters.
        /// </summary>
        public Result About() {
            m_ScreenSelector.SetPath("Configuration/About");

            return m_ScreenSelector.Show();
        }

        public Result Activation() {
            m_ScreenSelector.SetPath("Configuration/About/Activation");

            return m_ScreenSelector.Show();
        }

        public Result Departments() {
            m_ScreenSelector.SetPath("Configuration/Departments");

            return m_ScreenSelector.Show();
        }

        public Result Department(IDepartment Department) {
            m_ScreenSelector.SetPath("Configuration/Departments/Department");
            m_ScreenSelector.AddParam("ConfiguratorItem", Department);

            return m_ScreenSelector.Show();
        }

        /// <summary>
        /// Archive and its creation confirmation stage only paths, so both screens receive just the
        /// FocusState entry.
        /// </summary>
        public Result Archive() {
            m_ScreenSelector.SetPath("Configuration/Archive");

            return m_ScreenSelector.Show();
        }

        public Result ArchiveCreationConfirmation() {
            m_ScreenSelector.SetPath("Configuration/Archive/ArchiveCreationConfirmation");

            return m_ScreenSelector.Show();
        }

        #endregion
    }
}
