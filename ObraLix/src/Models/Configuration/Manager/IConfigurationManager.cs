/*
 * Central model for editing a configuration. It combines transaction, revision and editing-state
 * control with one configurator per configuration section, from fuel kinds to departments, plus a
 * log manager. Callers query whether reading, editing, applying or starting a session is allowed,
 * start and stop editing, and apply changes with a comment and a password. Changes in agent
 * readiness, apply state and section access are announced through events. The model also imports
 * and exports configuration files and offers undo and redo.
 */
namespace ObraLix.Models.Configuration.Manager {
	using System;

	using Catel.Data;
	using CoreCli;
	using CoreCs.Values.common.Value;
	using CoreCs.BaseTypes;

	using ObraLix.Models.Configuration.FuelKind;
	using ObraLix.Models.Configuration.Module;
	using ObraLix.Models.Configuration.FuelTank;
	using ObraLix.Models.Configuration.FuelPump;
	using ObraLix.Models.Configuration.User;
	using ObraLix.Models.Configuration.FiscalReg;
	using ObraLix.Models.Configuration.LevelMeterChannel;
	using ObraLix.Models.Configuration.LevelMeter;
	using ObraLix.Models.Configuration.Station;
	using ObraLix.Models.Configuration.FuelPumpChannel;
	using ObraLix.Models.Configuration.Computer;
	using ObraLix.Models.Configuration.Scanner;
	using ObraLix.Models.Configuration.AccessRole;
	using ObraLix.Models.Configuration.PayMode;
	using ObraLix.Models.Configuration.WorkPlace;
	using ObraLix.Models.Configuration.Trade;
	using ObraLix.Models.Configuration.TradeDisplay;
	using ObraLix.Models.Configuration.Version;
	using ObraLix.Models.Configuration.HotKey;
	using ObraLix.Models.Configuration.LogManager;
	using ObraLix.Models.Configuration.BankCardTerminal;
	using ObraLix.Models.Configuration.PinPad;
	using ObraLix.Models.Configuration.ServiceFuelerWp;
	using ObraLix.Models.Configuration.Terminal;
	using ObraLix.Models.Configuration.TsTerminal;
	using ObraLix.Models.Configuration.UnitController;
	using ObraLix.Models.Configuration.BillAcceptor;
	using ObraLix.Models.Configuration.ReportForm;
	using ObraLix.Models.Configuration.BarcodeCollector;
	using ObraLix.Models.Configuration.DiscountCfg;
	using ObraLix.Models.Configuration.Department;

	/// <summary>
	/// Inherits Catel's IModel, the transaction, revision and editing-state interfaces, and two
	/// disposal interfaces from the core libraries, one of them asynchronous.
	/// </summary>
	public interface IConfigurationManager : IModel, ITransactionControl, IRevisionControl, IEditingState, CoreCs.Sys.IAsyncDisposable, LibCommonCs.Sys.IDisposableEx {
		bool CanReadConfiguration { get; }
		bool CanEditConfiguration { get; }
		/// <summary>
		/// CanApplyConfiguration is a Result rather than a bool, the same type that ApplyChanges
		/// returns.
		/// </summary>
		Result CanApplyConfiguration { get; }
		/// <summary>
		/// These two checks are observable nullable Results, so unlike CanApplyConfiguration they
		/// can be unset and watched for changes.
		/// </summary>
		IValue<Result?> CanStartConfigurationSession { get; }
		IValue<Result?> CanCancelEditingConfiguration { get; }
		bool IsAgentReady { get; }
		IValue<bool> IsFirstLaunch { get; }
		bool IsCurrentUserCredentialsSetted { get; }
		IValue<bool?> IsHaveUnappliedSession { get; }		
		/// <summary>
		/// Holds a user id typed by CUser.
		/// </summary>
		IValue<Id<CUser>> CurrentSessionAutor { get; }
		IValue<bool> IsEditingStarting { get; }
		/// <summary>
		/// One read-only configurator per section, so the set of sections is fixed by this
		/// interface.
		/// </summary>
		IFuelKindConfigurator FuelKindConfigurator { get; }
		IModuleConfigurator ModuleConfigurator { get; }
		IFuelTankConfigurator FuelTankConfigurator { get; }
		IFuelPumpConfigurator FuelPumpConfigurator { get; }
		IUserConfigurator UserConfigurator { get; }				
		IFiscalRegConfigurator FiscalRegConfigurator { get; }
		ILevelMeterChannelConfigurator LevelMeterChannelConfigurator { get; }
		ILevelMeterConfigurator LevelMeterConfigurator { get; }
		IStationConfigurator StationConfigurator { get; }
		IFuelPumpChannelConfigurator FuelPumpChannelConfigurator { get; }
		IComputerConfigurator ComputerConfigurator { get; }
		IScannerConfigurator ScannerConfigurator { get; }
		IAccessRoleConfigurator AccessRoleConfigurator { get; }
		IPayModeConfigurator PayModeConfigurator { get; }
		IWorkPlaceConfigurator WorkPlaceConfigurator { get; }
		ITradeConfigurator TradeConfigurator { get; }
		ITradeDisplayConfigurator TradeDisplayConfigurator { get; }
		IVersionConfigurator VersionConfigurator { get; }
		IHotKeyConfigurator HotKeyConfigurator { get; }
		/// <summary>
		/// LogManager is an ILogManager rather than a configurator, and is itself disposable.
		/// </summary>
		ILogManager LogManager { get; }
		IBankCardTerminalConfigurator BankCardTerminalConfigurator { get; }
		IPinPadConfigurator PinPadConfigurator { get; }
		IServiceFuelerWpConfigurator ServiceFuelerWpConfigurator { get; }
		ITerminalConfigurator TerminalConfigurator { get; }
		ITsTerminalConfigurator TsTerminalConfigurator { get; }
		IUnitControllerConfigurator UnitControllerConfigurator { get; }
		IBillAcceptorConfigurator BillAcceptorConfigurator { get; }
		IReportConfigurator ReportConfigurator { get; }
		IReportFormConfigurator ReportFormConfigurator { get; }
		IBarcodeCollectorConfigurator BarcodeCollectorConfigurator { get; }
		IDiscountCfgConfigurator DiscountCfgConfigurator { get; }
		IDepartmentConfigurator DepartmentConfigurator { get; }

		/// <summary>
		/// Pairs with the plain IsAgentReady flag, which has no observable wrapper of its own.
		/// </summary>
		event EventHandler IsAgentReadyChanged;
		event EventHandler ApplyStateChanged;		
		event EventHandler SectionAccessChanged;

		/// <summary>
		/// ApplyChanges takes a free-text comment and a password. Every action method here reports
		/// its outcome as a Result.
		/// </summary>
		Result ApplyChanges(string Comment, string Password);		
		/// <summary>
		/// StartEditing and StopEditing each take one flag that chooses whether earlier or current
		/// changes are discarded.
		/// </summary>
		Result StartEditing(bool DiscardPreviousChanges);
		Result StopEditing(bool IsDiscardSettings);
		/// <summary>
		/// Two import formats are offered through separate methods, each taking a file path, but
		/// export is offered only in the GasKit9 form.
		/// </summary>
		Result ImportGasKit7Configuration(string ConfigFilePath);
		Result ImportGasKit9Configuration(string ConfigFilePath);
		Result ExportGasKit9Configuration(string ConfigFilePath);
		/// <summary>
		/// Pairs with IsCurrentUserCredentialsSetted.
		/// </summary>
		Result SetCurrentUserCredentials(string Login, string Password);
		/// <summary>
		/// Undo and Redo take no section argument, so they are called on the manager as a whole.
		/// </summary>
		Result Undo();
		Result Redo();
		Result UpdateDepartmentsFromDB();
	}
}
