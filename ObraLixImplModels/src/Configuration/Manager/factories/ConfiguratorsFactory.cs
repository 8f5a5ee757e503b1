/*
 * Builds the configurator objects for each kind of station setting, such as fuel kinds, tanks,
 * pumps, users, terminals, reports and departments, each time a caller asks for one. The
 * constructor receives a model factory for every kind plus one dispatcher service, checks each for
 * null and keeps them in readonly fields. Each Create method wraps the caller's Gk configurator
 * and log in a new implementation object, together with the matching stored factory and, in all
 * but one case, the shared dispatcher service. Nothing is cached, so each call returns a fresh
 * object, and the only order required is that construction succeeds first.
 */
using System.Diagnostics.CodeAnalysis;
using Catel;
using CoreCs.Services;
using VelveTo.Configurator;
using VelveTo.Configurator.AccessRole;
using VelveTo.Configurator.BankCardTerminal;
using VelveTo.Configurator.BarcodeCollector;
using VelveTo.Configurator.BillAcceptor;
using VelveTo.Configurator.Department;
using VelveTo.Configurator.Discount;
using VelveTo.Configurator.FiscalReg;
using VelveTo.Configurator.HotKey;
using VelveTo.Configurator.PayMode;
using VelveTo.Configurator.PinPad;
using VelveTo.Configurator.Report;
using VelveTo.Configurator.ReportForm;
using VelveTo.Configurator.Scanner;
using VelveTo.Configurator.ServiceFuelerWp;
using VelveTo.Configurator.Terminal;
using VelveTo.Configurator.Trade;
using VelveTo.Configurator.TradeDisplay;
using VelveTo.Configurator.TsTerminal;
using VelveTo.Configurator.UnitController;
using VelveTo.Configurator.Version;
using VelveTo.Configurator.WorkPlace;
using VelveTo.LogProvider;
using ObraLix.Models.Configuration.AccessRole;
using ObraLix.Models.Configuration.BankCardTerminal;
using ObraLix.Models.Configuration.BarcodeCollector;
using ObraLix.Models.Configuration.BillAcceptor;
using ObraLix.Models.Configuration.Computer;
using ObraLix.Models.Configuration.Department;
using ObraLix.Models.Configuration.DiscountCfg;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.FuelKind;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.FuelPumpChannel;
using ObraLix.Models.Configuration.FuelTank;
using ObraLix.Models.Configuration.HotKey;
using ObraLix.Models.Configuration.LevelMeter;
using ObraLix.Models.Configuration.LevelMeterChannel;
using ObraLix.Models.Configuration.LogManager;
using ObraLix.Models.Configuration.Manager.factories;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.PinPad;
using ObraLix.Models.Configuration.ReportForm;
using ObraLix.Models.Configuration.Scanner;
using ObraLix.Models.Configuration.ServiceFuelerWp;
using ObraLix.Models.Configuration.Station;
using ObraLix.Models.Configuration.Terminal;
using ObraLix.Models.Configuration.Trade;
using ObraLix.Models.Configuration.TradeDisplay;
using ObraLix.Models.Configuration.TsTerminal;
using ObraLix.Models.Configuration.UnitController;
using ObraLix.Models.Configuration.User;
using ObraLix.Models.Configuration.Version;
using ObraLix.Models.Configuration.WorkPlace;
using ObraLix.Models.Configuration.HotKey.factories;
using ObraLix.Models.Configuration.LogManager.factories;
using BankCardTerminalImpl = ObraLixImpl.Models.Configuration.BankCardTerminal.impl.BankCardTerminalConfigurator;
using BarcodeCollectorImpl = ObraLixImpl.Models.Configuration.BarcodeCollector.impl.BarcodeCollectorConfigurator;
using BillAcceptorImpl = ObraLixImpl.Models.Configuration.BillAcceptor.impl.BillAcceptorConfigurator;
using ComputerImpl = ObraLixImpl.Models.Configuration.Computer.impl.ComputerConfigurator;
using DepartmentImpl = ObraLixImpl.Models.Configuration.Department.impl.DepartmentConfigurator;
using DiscountCfgImpl = ObraLixImpl.Models.Configuration.DiscountCfg.impl.DiscountCfgConfigurator;
using FiscalRegImpl = ObraLixImpl.Models.Configuration.FiscalReg.impl.FiscalRegConfigurator;
using FuelKindImpl = ObraLixImpl.Models.Configuration.FuelKind.impl.FuelKindConfigurator;
using FuelPumpChannelImpl = ObraLixImpl.Models.Configuration.FuelPumpChannel.impl.FuelPumpChannelConfigurator;
using FuelPumpImpl = ObraLixImpl.Models.Configuration.FuelPump.impl.FuelPumpConfigurator;
using FuelTankImpl = ObraLixImpl.Models.Configuration.FuelTank.impl.FuelTankConfigurator;
using HotKeyImpl = ObraLixImpl.Models.Configuration.HotKey.impl.HotKeyConfigurator;
using LevelMeterChannelImpl = ObraLixImpl.Models.Configuration.LevelMeterChannel.impl.LevelMeterChannelConfigurator;
using LevelMeterImpl = ObraLixImpl.Models.Configuration.LevelMeter.impl.LevelMeterConfigurator;
using LogManagerImpl = ObraLixImpl.Models.Configuration.LogManager.impl.LogManager;
using ModuleImpl = ObraLixImpl.Models.Configuration.Module.impl.ModuleConfigurator;
using PayModeImpl = ObraLixImpl.Models.Configuration.PayMode.impl.PayModeConfigurator;
using PinPadImpl = ObraLixImpl.Models.Configuration.PinPad.impl.PinPadConfigurator;
using ReportFormImpl = ObraLixImpl.Models.Configuration.ReportForm.impl.ReportFormConfigurator;
using ReportImpl = ObraLixImpl.Models.Configuration.ReportForm.impl.ReportConfigurator;
using ScannerImpl = ObraLixImpl.Models.Configuration.Scanner.impl.ScannerConfigurator;
using ServiceFuelerWpImpl = ObraLixImpl.Models.Configuration.ServiceFuelerWp.impl.ServiceFuelerWpConfigurator;
using StationImpl = ObraLixImpl.Models.Configuration.Station.impl.StationConfigurator;
using TerminalImpl = ObraLixImpl.Models.Configuration.Terminal.impl.TerminalConfigurator;
using TradeDisplayImpl = ObraLixImpl.Models.Configuration.TradeDisplay.impl.TradeDisplayConfigurator;
using TradeImpl = ObraLixImpl.Models.Configuration.Trade.impl.TradeConfigurator;
using TsTerminalImpl = ObraLixImpl.Models.Configuration.TsTerminal.impl.TsTerminalConfigurator;
using UnitControllerImpl = ObraLixImpl.Models.Configuration.UnitController.impl.UnitControllerConfigurator;
using UserImpl = ObraLixImpl.Models.Configuration.User.impl.UserConfigurator;
using VersionImpl = ObraLixImpl.Models.Configuration.Version.impl.VersionConfigurator;
using WorkPlaceImpl = ObraLixImpl.Models.Configuration.WorkPlace.impl.WorkPlaceConfigurator;

namespace ObraLixImpl.Models.Configuration.Manager.factories
{
    /// <summary>
    /// The attribute tells coverage tools to leave this class out of coverage figures. The class
    /// only stores dependencies and forwards them to constructors.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ConfiguratorsFactory : IConfiguratorsFactory
    {
        /// <summary>
        /// One dispatcher instance is held for the factory's lifetime and handed to every
        /// configurator built here except the log manager. All of those configurators therefore
        /// share the same dispatcher.
        /// </summary>
        private readonly IDispatcherService m_DispatcherService;
        /// <summary>
        /// Each model factory field below is set once in the constructor and never reassigned.
        /// Every field is passed to exactly one Create method, so changing a field's type means
        /// changing that method too.
        /// </summary>
        private readonly IFuelKindFactory m_FuelKindFactory;
        private readonly IFuelTankFactory m_FuelTankFactory;
        private readonly IFuelPumpFactory m_FuelPumpFactory;
        private readonly IModuleFactory m_ModuleFactory;
        private readonly IUserFactory m_UserFactory;
        /// <summary>
        /// The ObraLix namespace is written out so this field uses the model factory interface, not
        /// a same-named type made visible by the VelveTo.Configurator using directives. Several
        /// fields below are qualified the same way.
        /// </summary>
        private readonly ObraLix.Models.Configuration.FiscalReg.IFiscalRegFactory m_FiscalRegFactory;
        private readonly ILevelMeterChannelFactory m_LevelMeterChannelFactory;
        private readonly ILevelMeterFactory m_LevelMeterFactory;
        private readonly IStationFactory m_StationFactory;
        private readonly IFuelPumpChannelFactory m_FuelPumpChannelFactory;
        private readonly IComputerFactory m_ComputerFactory;
        private readonly IScannerFactory m_ScannerFactory;
        private readonly IAccessRoleFactory m_AccessRoleFactory;
        private readonly ObraLix.Models.Configuration.PayMode.IPayModeFactory m_PayModeFactory;
        private readonly IWorkPlaceFactory m_WorkPlaceFactory;
        private readonly ObraLix.Models.Configuration.Trade.ITradeFactory m_TradeFactory;
        private readonly ObraLix.Models.Configuration.TradeDisplay.ITradeDisplayFactory m_TradeDisplayFactory;
        private readonly ObraLix.Models.Configuration.Version.IVersionFactory m_VersionFactory;
        /// <summary>
        /// Hot keys are backed by a factory for the whole entries list, not by a per-item factory.
        /// CreateHotKeyConfigurator passes this field on as that configurator's factory.
        /// </summary>
        private readonly IHotKeyEntriesListFactory m_HotKeyEntriesListFactory;
        /// <summary>
        /// Only CreateLogManager uses this factory. It pairs it with the Gk log manager and does
        /// not pass the dispatcher.
        /// </summary>
        private readonly ILogManagerFactory m_LogManagerFactory;
        private readonly ObraLix.Models.Configuration.BankCardTerminal.IBankCardTerminalFactory m_BankCardTerminalFactory;
        private readonly ObraLix.Models.Configuration.ServiceFuelerWp.IServiceFuelerWpFactory m_ServiceFuelerWpFactory;
        private readonly ObraLix.Models.Configuration.Terminal.ITerminalFactory m_TerminalFactory;
        private readonly ObraLix.Models.Configuration.UnitController.IUnitControllerFactory m_UnitControllerFactory;
        private readonly ObraLix.Models.Configuration.BillAcceptor.IBillAcceptorFactory m_BillAcceptorFactory;
        /// <summary>
        /// The report factory and the report form factory both come from the ReportForm model
        /// namespace. They are separate fields because CreateReportConfigurator and
        /// CreateReportFormConfigurator each need their own.
        /// </summary>
        private readonly ObraLix.Models.Configuration.ReportForm.IReportFactory m_ReportFactory;
        private readonly ObraLix.Models.Configuration.ReportForm.IReportFormFactory m_ReportFormFactory;
        private readonly ObraLix.Models.Configuration.BarcodeCollector.IBarcodeCollectorFactory m_BarcodeCollectorFactory;
        /// <summary>
        /// Used by CreateDiscountCfgConfigurator, whose Gk parameter type is named
        /// IGkDiscountConfigurator rather than following the Cfg naming of this field.
        /// </summary>
        private readonly ObraLix.Models.Configuration.DiscountCfg.IDiscountCfgFactory m_DiscountCfgFactory;
        private readonly ObraLix.Models.Configuration.PinPad.IPinPadFactory m_PinPadFactory;
        private readonly ObraLix.Models.Configuration.TsTerminal.ITsTerminalFactory m_TsTerminalFactory;
        /// <summary>
        /// Last of the 33 dependency fields. The constructor checks each one and assigns each one
        /// exactly once.
        /// </summary>
        private readonly ObraLix.Models.Configuration.Department.IDepartmentFactory m_DepartmentFactory;



        /// <summary>
        /// The parameter order differs from the field order, and the dispatcher service sits near
        /// the end among the model factories. Anyone calling this constructor positionally must
        /// follow this signature, not the field list.
        /// </summary>
        public ConfiguratorsFactory(IFuelKindFactory FuelKindFactory,
            IFuelTankFactory FuelTankFactory,
            IFuelPumpFactory FuelPumpFactory,
            IFuelPumpChannelFactory FuelPumpChannelFactory,
            IModuleFactory ModuleFactory,
            IUserFactory UserFactory,
            ObraLix.Models.Configuration.FiscalReg.IFiscalRegFactory FiscalRegFactory,
            ILevelMeterChannelFactory LevelMeterChannelFactory,
            ILevelMeterFactory LevelMeterFactory,
            IStationFactory StationFactory,
            IComputerFactory ComputerFactory,
            IScannerFactory ScannerFactory,
            IAccessRoleFactory AccessRoleFactory,
            ObraLix.Models.Configuration.PayMode.IPayModeFactory PayModeFactory,
            IWorkPlaceFactory WorkPlaceFactory,
            ObraLix.Models.Configuration.Trade.ITradeFactory TradeFactory,
            ObraLix.Models.Configuration.TradeDisplay.ITradeDisplayFactory TradeDisplayFactory,
            ObraLix.Models.Configuration.Version.IVersionFactory VersionFactory,
            IHotKeyEntriesListFactory HotKeyEntriesListFactory,
            ILogManagerFactory LogManagerFactory,
            ObraLix.Models.Configuration.BankCardTerminal.IBankCardTerminalFactory BankCardTerminalFactory,
            ObraLix.Models.Configuration.PinPad.IPinPadFactory PinPadFactory,
            ObraLix.Models.Configuration.ServiceFuelerWp.IServiceFuelerWpFactory ServiceFuelerWpFactory,
            ObraLix.Models.Configuration.Terminal.ITerminalFactory TerminalFactory,
            ObraLix.Models.Configuration.TsTerminal.ITsTerminalFactory TsTerminalFactory,
            ObraLix.Models.Configuration.UnitController.IUnitControllerFactory UnitControllerFactory,
            ObraLix.Models.Configuration.BillAcceptor.IBillAcceptorFactory BillAcceptorFactory,
            ObraLix.Models.Configuration.ReportForm.IReportFactory ReportFactory,
            ObraLix.Models.Configuration.ReportForm.IReportFormFactory ReportFormFactory,
            ObraLix.Models.Configuration.BarcodeCollector.IBarcodeCollectorFactory BarcodeCollectorFactory,
            IDispatcherService DispatcherService,
            ObraLix.Models.Configuration.DiscountCfg.IDiscountCfgFactory DiscountCfgFactory,
            ObraLix.Models.Configuration.Department.IDepartmentFactory DepartmentFactory)
        {
            // All 33 null checks run before any field is assigned. A null argument therefore
            // throws out of the constructor before any instance can be used. The first string is
            // the name reported by the exception, so this check reports "HotKeyFactory" for the
            // hot key entries list parameter.
            Argument.IsNotNull("HotKeyFactory", HotKeyEntriesListFactory);
            Argument.IsNotNull("VersionFactory", VersionFactory);
            Argument.IsNotNull("WorkPlaceFactory", WorkPlaceFactory);
            Argument.IsNotNull("PayModeFactory", PayModeFactory);
            Argument.IsNotNull("AccessRoleFactory", AccessRoleFactory);
            Argument.IsNotNull("ScannerFactory", ScannerFactory);
            Argument.IsNotNull("ComputerFactory", ComputerFactory);

            // The dispatcher must be present because nearly every Create method forwards it
            // unchecked to the configurator it builds.
            Argument.IsNotNull("DispatcherService", DispatcherService);

            // The remaining checks cover the model factories one by one. Together with the checks
            // above, every constructor parameter is covered exactly once.
            Argument.IsNotNull("FuelKindFactory", FuelKindFactory);
            Argument.IsNotNull("FuelTankFactory", FuelTankFactory);
            Argument.IsNotNull("FuelPumpFactory", FuelPumpFactory);
            Argument.IsNotNull("FuelPumpChannelFactory", FuelPumpChannelFactory);
            Argument.IsNotNull("ModuleFactory", ModuleFactory);
            Argument.IsNotNull("UserFactory", UserFactory);
            Argument.IsNotNull("FiscalRegFactory", FiscalRegFactory);
            Argument.IsNotNull("LevelMeterChannelFactory", LevelMeterChannelFactory);
            Argument.IsNotNull("LevelMeterFactory", LevelMeterFactory);
            Argument.IsNotNull("StationFactory", StationFactory);
            Argument.IsNotNull("TradeFactory", TradeFactory);
            Argument.IsNotNull("TradeDisplayFactory", TradeDisplayFactory);
            Argument.IsNotNull("LogManagerFactory", LogManagerFactory);
            Argument.IsNotNull("BankCardTerminalFactory", BankCardTerminalFactory);
            Argument.IsNotNull("ServiceFuelerWpFactory", ServiceFuelerWpFactory);
            Argument.IsNotNull("TerminalFactory", TerminalFactory);
            Argument.IsNotNull("UnitControllerFactory", UnitControllerFactory);
            Argument.IsNotNull("BillAcceptorFactory", BillAcceptorFactory);
            Argument.IsNotNull("ReportFactory", ReportFactory);
            Argument.IsNotNull("ReportFormFactory", ReportFormFactory);
            Argument.IsNotNull("BarcodeCollectorFactory", BarcodeCollectorFactory);
            Argument.IsNotNull("DiscountCfgFactory", DiscountCfgFactory);
            Argument.IsNotNull("PinPadFactory", PinPadFactory);
            Argument.IsNotNull("TsTerminalFactory", TsTerminalFactory);
            // This is the last check. Only after it passes do the assignments below start.
            Argument.IsNotNull("DepartmentFactory", DepartmentFactory);

            // Assignments follow the checks, so each field holds a non-null reference from
            // construction onward. The Create methods rely on this and never test the fields
            // again.
            m_FuelKindFactory = FuelKindFactory;
            m_FuelTankFactory = FuelTankFactory;
            m_FuelPumpFactory = FuelPumpFactory;
            m_FuelPumpChannelFactory = FuelPumpChannelFactory;
            m_ModuleFactory = ModuleFactory;
            m_UserFactory = UserFactory;
            m_FiscalRegFactory = FiscalRegFactory;
            m_LevelMeterChannelFactory = LevelMeterChannelFactory;
            m_LevelMeterFactory = LevelMeterFactory;
            m_StationFactory = StationFactory;

            // The dispatcher is stored once here and read by every Create method except
            // CreateLogManager.
            m_DispatcherService = DispatcherService;

            // The hot key entries list factory goes into the field that CreateHotKeyConfigurator
            // later passes on.
            m_HotKeyEntriesListFactory = HotKeyEntriesListFactory;
            m_VersionFactory = VersionFactory;
            m_TradeDisplayFactory = TradeDisplayFactory;
            m_TradeFactory = TradeFactory;
            m_WorkPlaceFactory = WorkPlaceFactory;
            m_PayModeFactory = PayModeFactory;
            m_AccessRoleFactory = AccessRoleFactory;
            m_ComputerFactory = ComputerFactory;
            m_ScannerFactory = ScannerFactory;
            // This assignment is the only link between the log manager factory and
            // CreateLogManager.
            m_LogManagerFactory = LogManagerFactory;
            m_BankCardTerminalFactory = BankCardTerminalFactory;
            m_ServiceFuelerWpFactory = ServiceFuelerWpFactory;
            m_TerminalFactory = TerminalFactory;
            m_UnitControllerFactory = UnitControllerFactory;
            m_BillAcceptorFactory = BillAcceptorFactory;
            // The report and report form factories are kept apart, matching the two separate
            // Create methods that use them.
            m_ReportFactory = ReportFactory;
            m_ReportFormFactory = ReportFormFactory;
            m_BarcodeCollectorFactory = BarcodeCollectorFactory;
            m_DiscountCfgFactory = DiscountCfgFactory;
            m_PinPadFactory = PinPadFactory;
            m_TsTerminalFactory = TsTerminalFactory;
            // Last assignment. The constructor keeps no other state.
            m_DepartmentFactory = DepartmentFactory;


        }

        /// <summary>
        /// Returns a new module configurator on every call, built from the caller's Gk configurator
        /// and log plus the stored module factory and the shared dispatcher. GkConfigurator and Log
        /// are not checked here, so any null handling is left to the implementation's constructor.
        /// For example, calling this twice with the same Gk object yields two distinct objects that
        /// share one m_ModuleFactory and one m_DispatcherService.
        /// </summary>
        public IModuleConfigurator CreateModulesConfigurator(IGkModulesConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new ModuleImpl(GkConfigurator, m_ModuleFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Builds the fuel kind configurator from m_FuelKindFactory, even though the method name
        /// says only "Fuel". The argument order matches every other configurator here: Gk
        /// configurator, model factory, dispatcher, log.
        /// </summary>
        public IFuelKindConfigurator CreateFuelConfigurator(IGkFuelKindConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new FuelKindImpl(GkConfigurator, m_FuelKindFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Fuel tank configurator. It is built the same way as above, with m_FuelTankFactory.
        /// </summary>
        public IFuelTankConfigurator CreateFuelTankConfigurator(IGkFuelTankConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new FuelTankImpl(GkConfigurator, m_FuelTankFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Fuel pump configurator, built from m_FuelPumpFactory. The pump channel configurator
        /// further down uses the separate m_FuelPumpChannelFactory.
        /// </summary>
        public IFuelPumpConfigurator CreateFuelPumpConfigurator(IGkFuelPumpConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new FuelPumpImpl(GkConfigurator, m_FuelPumpFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// User configurator, built from m_UserFactory and the shared dispatcher.
        /// </summary>
        public IUserConfigurator CreateUserConfigurator(IGkUserConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new UserImpl(GkConfigurator, m_UserFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Fiscal register configurator. Its field is typed with the fully qualified ObraLix
        /// factory interface.
        /// </summary>
        public IFiscalRegConfigurator CreateFiscalRegConfigurator(IGkFiscalRegConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new FiscalRegImpl(GkConfigurator, m_FiscalRegFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Level meter channel configurator. It uses its own channel factory, separate from the
        /// level meter factory used just below.
        /// </summary>
        public ILevelMeterChannelConfigurator CreateLevelMeterChannelConfigurator(IGkLevelMeterChannelConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new LevelMeterChannelImpl(GkConfigurator, m_LevelMeterChannelFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Level meter configurator, built from m_LevelMeterFactory.
        /// </summary>
        public ILevelMeterConfigurator CreateLevelMeterConfigurator(IGkLevelMeterConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new LevelMeterImpl(GkConfigurator, m_LevelMeterFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Station configurator, built from m_StationFactory and the shared dispatcher.
        /// </summary>
        public IStationConfigurator CreateStationConfigurator(IGkStationConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new StationImpl(GkConfigurator, m_StationFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Fuel pump channel configurator, built from the channel-specific factory rather than
        /// m_FuelPumpFactory.
        /// </summary>
        public IFuelPumpChannelConfigurator CreateFuelPumpChannelConfigurator(IGkFuelPumpChannelConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new FuelPumpChannelImpl(GkConfigurator, m_FuelPumpChannelFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Computer configurator, built from m_ComputerFactory.
        /// </summary>
        public IComputerConfigurator CreateComputerConfigurator(IGkComputerConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new ComputerImpl(GkConfigurator, m_ComputerFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Scanner configurator, built from m_ScannerFactory.
        /// </summary>
        public IScannerConfigurator CreateScannerConfigurator(IGkScannerConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new ScannerImpl(GkConfigurator, m_ScannerFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Access role configurator. It follows the same four-argument pattern as the others.
        /// </summary>
        public IAccessRoleConfigurator CreateAccessRoleConfigurator(IGkAccessRoleConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            // There is no using alias for the access role implementation, so its full type name is
            // written here. The arguments are the same as in the other methods.
            return new ObraLixImpl.Models.Configuration.AccessRole.impl.AccessRoleConfigurator(GkConfigurator, m_AccessRoleFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Pay mode configurator, built from the qualified ObraLix pay mode factory.
        /// </summary>
        public IPayModeConfigurator CreatePayModeConfigurator(IGkPayModeConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new PayModeImpl(GkConfigurator, m_PayModeFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Work place configurator, built from m_WorkPlaceFactory.
        /// </summary>
        public IWorkPlaceConfigurator CreateWorkPlaceConfigurator(IGkWorkPlaceConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new WorkPlaceImpl(GkConfigurator, m_WorkPlaceFactory, m_DispatcherService, Log);
        }
        /// <summary>
        /// Trade configurator. It is separate from the trade display configurator below, and each
        /// has its own factory.
        /// </summary>
        public ITradeConfigurator CreateTradeConfigurator(IGkTradeConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new TradeImpl(GkConfigurator, m_TradeFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Trade display configurator, built from m_TradeDisplayFactory.
        /// </summary>
        public ITradeDisplayConfigurator CreateTradeDisplayConfigurator(IGkTradeDisplayConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new TradeDisplayImpl(GkConfigurator, m_TradeDisplayFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Version configurator, built from m_VersionFactory and the shared dispatcher.
        /// </summary>
        public IVersionConfigurator CreateVersionConfigurator(IGkVersionConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new VersionImpl(GkConfigurator, m_VersionFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// The hot key configurator receives the entries list factory in the model factory position
        /// that other configurators fill with a per-kind factory.
        /// </summary>
        public IHotKeyConfigurator CreateHotKeyConfigurator(IGkHotKeyConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new HotKeyImpl(GkConfigurator, m_HotKeyEntriesListFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Unlike every other method here, the log manager is built from the Gk log manager and
        /// m_LogManagerFactory alone, with no dispatcher service. The result is typed as
        /// ILogManager rather than a configurator interface.
        /// </summary>
        public ILogManager CreateLogManager(IGkLogManager GkLogManager, CoreCli.Log.ILog Log)
        {
            return new LogManagerImpl(GkLogManager, m_LogManagerFactory);
        }

        /// <summary>
        /// The return type is fully qualified to name the ObraLix bank card terminal configurator
        /// interface. The VelveTo.Configurator.BankCardTerminal namespace is also imported.
        /// </summary>
        public ObraLix.Models.Configuration.BankCardTerminal.IBankCardTerminalConfigurator CreateBankCardTerminalConfigurator(IGkBankCardTerminalConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new BankCardTerminalImpl(GkConfigurator, m_BankCardTerminalFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Pin pad configurator, built from m_PinPadFactory.
        /// </summary>
        public IPinPadConfigurator CreatePinPadConfigurator(IGkPinPadConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new PinPadImpl(GkConfigurator, m_PinPadFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Service fueler work place configurator, built from m_ServiceFuelerWpFactory.
        /// </summary>
        public IServiceFuelerWpConfigurator CreateServiceFuelerWpConfigurator(IGkServiceFuelerWpConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new ServiceFuelerWpImpl(GkConfigurator, m_ServiceFuelerWpFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Terminal configurator. It is separate from the Ts terminal configurator just below, and
        /// each has its own factory field.
        /// </summary>
        public ITerminalConfigurator CreateTerminalConfigurator(IGkTerminalConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new TerminalImpl(GkConfigurator, m_TerminalFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Ts terminal configurator, built from m_TsTerminalFactory.
        /// </summary>
        public ITsTerminalConfigurator CreateTsTerminalConfigurator(IGkTsTerminalConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new TsTerminalImpl(GkConfigurator, m_TsTerminalFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Unit controller configurator, built from m_UnitControllerFactory and the shared
        /// dispatcher.
        /// </summary>
        public IUnitControllerConfigurator CreateUnitControllerConfigurator(IGkUnitControllerConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new UnitControllerImpl(GkConfigurator, m_UnitControllerFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Bill acceptor configurator, built from m_BillAcceptorFactory.
        /// </summary>
        public IBillAcceptorConfigurator CreateBillAcceptorConfigurator(IGkBillAcceptorConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new BillAcceptorImpl(GkConfigurator, m_BillAcceptorFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// The report configurator's implementation is imported from the ReportForm implementation
        /// namespace through the ReportImpl alias. It is paired with m_ReportFactory, not the
        /// report form factory.
        /// </summary>
        public IReportConfigurator CreateReportConfigurator(IGkReportConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new ReportImpl(GkConfigurator, m_ReportFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Report form configurator, built from m_ReportFormFactory. It shares an implementation
        /// namespace with the report configurator above.
        /// </summary>
        public IReportFormConfigurator CreateReportFormConfigurator(IGkReportFormConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new ReportFormImpl(GkConfigurator, m_ReportFormFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Barcode collector configurator, built from m_BarcodeCollectorFactory.
        /// </summary>
        public IBarcodeCollectorConfigurator CreateBarcodeCollectorConfigurator(IGkBarcodeCollectorConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new BarcodeCollectorImpl(GkConfigurator, m_BarcodeCollectorFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Takes an IGkDiscountConfigurator and returns the DiscountCfg configurator built from
        /// m_DiscountCfgFactory.
        /// </summary>
        public IDiscountCfgConfigurator CreateDiscountCfgConfigurator(IGkDiscountConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new DiscountCfgImpl(GkConfigurator, m_DiscountCfgFactory, m_DispatcherService, Log);
        }

        /// <summary>
        /// Department configurator. Like the others, it returns a new instance on each call and
        /// shares the dispatcher held by this factory.
        /// </summary>
        public IDepartmentConfigurator CreateDepartmentConfigurator(IGkDepartmentConfigurator GkConfigurator, CoreCli.Log.ILog Log)
        {
            return new DepartmentImpl(GkConfigurator, m_DepartmentFactory, m_DispatcherService, Log);
        }


    }
}
