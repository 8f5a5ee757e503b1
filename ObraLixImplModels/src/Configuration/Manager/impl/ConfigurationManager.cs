/*
 * Wraps one agent configurator, exposes a section configurator for each configuration area, and
 * mirrors the agent's state into bindable properties and value holders. At construction it builds
 * every section configurator through a factory, giving each the agent's matching section object
 * and a child log. It then subscribes to the agent's events, reads readiness once, and pushes the
 * user token through an executor. Agent events are re-posted to the dispatcher, where the handler
 * re-reads state from the agent and then raises this object's own event. Disposal releases the
 * sections, unsubscribes and runs a reset executor. The object counts as disposed only when that
 * executor's completion callback runs.
 */
using System;
using VelveTo;
using VelveTo.Configurator;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCli;
using ObraLix.Models.Configuration.Manager;
using CoreCs.Services;
using ObraLix.Models.Configuration.FuelTank;

using Catel.Data;
using CoreCs.Tasks.Executor;
using CoreCs.Values;
using CoreCs.Values.common.Value;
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
using ObraLix.Models.Configuration.HotKey;
using ObraLix.Models.Configuration.LevelMeter;
using ObraLix.Models.Configuration.LevelMeterChannel;
using ObraLix.Models.Configuration.LogManager;
using ObraLix.Models.Configuration.Module;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.PinPad;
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
using ObraLix.Models.Configuration.ReportForm;

namespace ObraLixImpl.Models.Configuration.Manager.impl {
  /// <summary>
  /// Holds no configuration data of its own. Every query and command goes to m_AgentConfigurator,
  /// and the results are cached in Catel properties or value holders for the UI.
  /// </summary>
  class ConfigurationManager : ModelBase, IConfigurationManager {
    /// <summary>
    /// Null until first written. It is set to true during StartEditing and after a successful
    /// BeginTransaction, and to false after StartEditing returns and on every EndTransaction. Every
    /// write goes through m_DispatcherService.Invoke.
    /// </summary>
    private readonly DispatcherEditableValue<bool?> m_TransactionInProgress =
      new DispatcherEditableValue<bool?>();
    public IValue<bool?> TransactionInProgress => m_TransactionInProgress;

    public event EventHandler IsAgentReadyChanged;
    public event EventHandler EditingStateChanged;
    public event EventHandler ApplyStateChanged;
    public event EventHandler SectionAccessChanged;
    public event EventHandler RevisionChanged;
    public event EventHandler RevisionReset;
    public event EventHandler Disposed;

    /// <summary>
    /// Passes straight through to the agent. The result is not reflected in CanApplyConfiguration
    /// here; that property changes only when the agent raises ApplyStateChanged.
    /// </summary>
    public CoreCli.Result ApplyChanges(String Comment, string Password) {
      return m_AgentConfigurator.ApplyChanges(Comment, Password);
    }
    /// <summary>
    /// The flag is raised on the dispatcher before the agent call and cleared after it, whatever
    /// the agent returns. With Invoke on both sides, TransactionInProgress reads true for the whole
    /// agent call.
    /// </summary>
    public CoreCli.Result StartEditing(bool DiscardPreviousChanges) {
      m_DispatcherService.Invoke(()=> {
        m_TransactionInProgress.Value = true;
      });
      var RetVal =  m_AgentConfigurator.StartEditing(DiscardPreviousChanges);
      m_DispatcherService.Invoke(() => {
        m_TransactionInProgress.Value = false;
      });
      return RetVal;
    }
    /// <summary>
    /// Passes through to the agent. IsEditing and the related holders are updated only when the
    /// agent later raises EditStateChanged.
    /// </summary>
    public CoreCli.Result StopEditing(bool IsDiscardSettings) {
      return m_AgentConfigurator.StopEditing(IsDiscardSettings);
    }
    /// <summary>
    /// Import and export calls forward the file path unchanged to the Gk7 and Gk9 agent methods and
    /// return the agent's result as is.
    /// </summary>
    public CoreCli.Result ImportGasKit7Configuration(string ConfigFilePath) {
      return m_AgentConfigurator.ImportGk7Configuration(ConfigFilePath);
    }
    public CoreCli.Result ImportGasKit9Configuration(string ConfigFilePath) {
      return m_AgentConfigurator.ImportGk9Configuration(ConfigFilePath);
    }
    public CoreCli.Result ExportGasKit9Configuration(string ConfigFilePath) {
      return m_AgentConfigurator.ExportGk9Configuration(ConfigFilePath);
    }
    /// <summary>
    /// Undo and Redo forward to the agent. Any revision change comes back through the
    /// RevisionChanged handler, not from these return values.
    /// </summary>
    public CoreCli.Result Undo() {
      return m_AgentConfigurator.Undo();
    }
    public CoreCli.Result Redo() {
      return m_AgentConfigurator.Redo();
    }
    public CoreCli.Result UpdateDepartmentsFromDB() {
      return m_AgentConfigurator.UpdateDepartmentsFromDB();
    }
    /// <summary>
    /// On success the flag goes true. If the agent refuses with NestedTransactionNotSupported, the
    /// open transaction is ended and one retry is made. For example: already in a transaction,
    /// Begin gets NestedTransactionNotSupported, EndTransaction clears the flag, Begin succeeds,
    /// and the flag goes true again. Any other failure is returned unchanged and leaves the flag
    /// alone.
    /// </summary>
    public CoreCli.Result BeginTransaction() {
      var Res = m_AgentConfigurator.BeginTransaction();
      if (Res) {
        m_DispatcherService.Invoke(() => {
          m_TransactionInProgress.Value = true;
        });
      } else {
        if (Res == (CoreCli.Result)ResCode.NestedTransactionNotSupported) {
          // EndTransaction clears the flag even if it fails. An early return here therefore leaves
          // TransactionInProgress false.
          Res = EndTransaction();
          if (!Res)
            return Res;
          Res = m_AgentConfigurator.BeginTransaction();
          if (!Res)
            return Res;
          m_DispatcherService.Invoke(() => {
            m_TransactionInProgress.Value = true;
          });
        }
      }
      return Res;
    }
    public CoreCli.Result EndTransaction() {
      // The flag is cleared regardless of the agent's result, so a failed end still shows no
      // transaction in progress.
      var Res = m_AgentConfigurator.EndTransaction();
      m_DispatcherService.Invoke(()=> {
        m_TransactionInProgress.Value = false;
      });
      return Res;
    }

    private readonly DispatcherEditableValue<bool> m_IsEditingStarting = new DispatcherEditableValue<bool>();
    public IValue<bool> IsEditingStarting => m_IsEditingStarting;
    /// <summary>
    /// A repeat call while disposing, or after disposal, returns at once. Sections are disposed
    /// first, then the agent events are unsubscribed, and the reset executor runs last; its
    /// callback completes the disposal.
    /// </summary>
    public void Dispose() {
      if (IsDisposing || IsDisposed)
        return;

      IsDisposing = true;
      ModuleConfigurator.Dispose();
      FuelKindConfigurator.Dispose();
      FuelTankConfigurator.Dispose();
      FuelPumpConfigurator.Dispose();
      UserConfigurator.Dispose();
      FiscalRegConfigurator.Dispose();
      LevelMeterChannelConfigurator.Dispose();
      LevelMeterConfigurator.Dispose();
      StationConfigurator.Dispose();
      FuelPumpChannelConfigurator.Dispose();
      ComputerConfigurator.Dispose();
      ScannerConfigurator.Dispose();
      AccessRoleConfigurator.Dispose();
      PayModeConfigurator.Dispose();
      WorkPlaceConfigurator.Dispose();
      TradeConfigurator.Dispose();
      TradeDisplayConfigurator.Dispose();
      VersionConfigurator.Dispose();
      HotKeyConfigurator.Dispose();
      LogManager.Dispose();
      BankCardTerminalConfigurator.Dispose();
      PinPadConfigurator.Dispose();
      ServiceFuelerWpConfigurator.Dispose();
      TerminalConfigurator.Dispose();
      TsTerminalConfigurator.Dispose();
      UnitControllerConfigurator.Dispose();
      BillAcceptorConfigurator.Dispose();
      ReportConfigurator.Dispose();
      ReportFormConfigurator.Dispose();
      BarcodeCollectorConfigurator.Dispose();
      DiscountCfgConfigurator.Dispose();
      DepartmentConfigurator.Dispose();

      // Each handler attached in Init is detached here, so the agent holds no references to this
      // object afterwards.
      m_AgentConfigurator.IsReadyChanged -= AgentConfiguratorOnIsReadyChanged;
      m_AgentConfigurator.EditStateChanged -= AgentConfiguratorOnEditStateChanged;
      m_AgentConfigurator.ApplyStateChanged -= AgentConfiguratorOnApplyStateChanged;
      m_AgentConfigurator.SectionAccessChanged -= AgentConfiguratorOnSectionAccessChanged;
      m_AgentConfigurator.RevisionChanged -= AgentConfiguratorOnRevisionChanged;
      m_AgentConfigurator.RevisionReset -= AgentConfiguratorOnRevisionReset;
      m_AgentConfigurator.CanCancelEditingStateChanged -= AgentConfiguratorOnCanCancelEditingStateChanged;
      // IsDisposing stays true until ResetUserInfoExecutorOnExecuted runs; only that callback sets
      // IsDisposed and raises Disposed.
      m_ResetUserInfoExecutor.Run(ResetUserInfoExecutorOnExecuted, false);
    }
    /// <summary>
    /// The agent's Result is converted to bool to record whether the credentials were accepted. A
    /// failed call sets IsCurrentUserCredentialsSetted back to false.
    /// </summary>
    public CoreCli.Result SetCurrentUserCredentials(String Login, String Password) {
      var Res = m_AgentConfigurator.SetCurrentUserCredentials(Login, Password);
      IsCurrentUserCredentialsSetted = (bool)Res;
      return Res;
    }

    /// <summary>
    /// Ignores the task result, so disposal completes whatever the reset reported;
    /// ResetUserInfoProc always reports Success anyway.
    /// </summary>
    private void ResetUserInfoExecutorOnExecuted(object Sender, TaskExecutedEventArgs<object, CoreCli.Result> Args) {
      IsDisposing = false;
      IsDisposed = true;

      m_Log.Info("Destroyed");
      OnWasDisposed();
    }
    /// <summary>
    /// Builds the sections in the same order that Dispose releases them. Each section receives the
    /// agent's own section object plus a log child named after the area. LogManager is the
    /// exception: it wraps m_GkLogManager rather than an agent object.
    /// </summary>
    private void Init() {
      ModuleConfigurator = m_ConfiguratorsFactory.CreateModulesConfigurator(
        m_AgentConfigurator.GetModulesConfigurator(),
        m_Log.DuplicateAdd("Modules"));

      FuelKindConfigurator = m_ConfiguratorsFactory.CreateFuelConfigurator(
        m_AgentConfigurator.GetFuelKindConfigurator(), m_Log.DuplicateAdd("FuelKinds"));

      FuelTankConfigurator = m_ConfiguratorsFactory.CreateFuelTankConfigurator(
        m_AgentConfigurator.GetFuelTankConfigurator(), m_Log.DuplicateAdd("FuelTanks"));

      FuelPumpConfigurator = m_ConfiguratorsFactory.CreateFuelPumpConfigurator(
        m_AgentConfigurator.GetFuelPumpConfigurator(), m_Log.DuplicateAdd("FuelPumps"));

      UserConfigurator = m_ConfiguratorsFactory.CreateUserConfigurator(
        m_AgentConfigurator.GetUserConfigurator(), m_Log.DuplicateAdd("Users"));

      FiscalRegConfigurator = m_ConfiguratorsFactory.CreateFiscalRegConfigurator(
        m_AgentConfigurator.GetFiscalRegConfigurator(), m_Log.DuplicateAdd("FiscalRegs"));

      LevelMeterChannelConfigurator = m_ConfiguratorsFactory.CreateLevelMeterChannelConfigurator(
        m_AgentConfigurator.GetLevelMeterChannelConfigurator(), m_Log.DuplicateAdd("LevelMeterChannels"));

      LevelMeterConfigurator = m_ConfiguratorsFactory.CreateLevelMeterConfigurator(
        m_AgentConfigurator.GetLevelMeterConfigurator(), m_Log.DuplicateAdd("LevelMeters"));

      StationConfigurator = m_ConfiguratorsFactory.CreateStationConfigurator(
        m_AgentConfigurator.GetStationConfigurator(), m_Log.DuplicateAdd("Stations"));

      FuelPumpChannelConfigurator = m_ConfiguratorsFactory.CreateFuelPumpChannelConfigurator(
        m_AgentConfigurator.GetPumpChannelConfigurator(), m_Log.DuplicateAdd("PumpChannels"));

      ComputerConfigurator = m_ConfiguratorsFactory.CreateComputerConfigurator(
        m_AgentConfigurator.GetComputerConfigurator(), m_Log.DuplicateAdd("Computers"));

      ScannerConfigurator = m_ConfiguratorsFactory.CreateScannerConfigurator(
        m_AgentConfigurator.GetScannerConfigurator(), m_Log.DuplicateAdd("Scanners"));

      AccessRoleConfigurator = m_ConfiguratorsFactory.CreateAccessRoleConfigurator(
        m_AgentConfigurator.GetAccessRoleConfigurator(), m_Log.DuplicateAdd("AccessRoles"));

      PayModeConfigurator = m_ConfiguratorsFactory.CreatePayModeConfigurator(
        m_AgentConfigurator.GetPayModeConfigurator(), m_Log.DuplicateAdd("PayModes"));

      WorkPlaceConfigurator = m_ConfiguratorsFactory.CreateWorkPlaceConfigurator(
        m_AgentConfigurator.GetWorkPlaceConfigurator(), m_Log.DuplicateAdd("WorkPlaces"));

      TradeConfigurator = m_ConfiguratorsFactory.CreateTradeConfigurator(
        m_AgentConfigurator.GetTradeConfigurator(), m_Log.DuplicateAdd("TradeEquipments"));

      TradeDisplayConfigurator = m_ConfiguratorsFactory.CreateTradeDisplayConfigurator(
        m_AgentConfigurator.GetTradeDisplayConfigurator(), m_Log.DuplicateAdd("TradeDisplays"));

      VersionConfigurator = m_ConfiguratorsFactory.CreateVersionConfigurator(
        m_AgentConfigurator.GetVersionConfigurator(), m_Log.DuplicateAdd("Versions"));

      HotKeyConfigurator = m_ConfiguratorsFactory.CreateHotKeyConfigurator(
        m_AgentConfigurator.GetHotKeyConfigurator(), m_Log.DuplicateAdd("HotKeys"));

      LogManager = m_ConfiguratorsFactory.CreateLogManager(
        m_GkLogManager, m_Log.DuplicateAdd("Logs"));

      BankCardTerminalConfigurator = m_ConfiguratorsFactory.CreateBankCardTerminalConfigurator(
        m_AgentConfigurator.GetBankCardTerminalConfigurator(), m_Log.DuplicateAdd("BankCardTerminals"));

      PinPadConfigurator = m_ConfiguratorsFactory.CreatePinPadConfigurator(
        m_AgentConfigurator.GetPinPadConfigurator(), m_Log.DuplicateAdd("PinPads"));

      ServiceFuelerWpConfigurator = m_ConfiguratorsFactory.CreateServiceFuelerWpConfigurator(
        m_AgentConfigurator.GetServiceFuelerWpConfigurator(), m_Log.DuplicateAdd("ServiceFuelerWps"));

      TerminalConfigurator = m_ConfiguratorsFactory.CreateTerminalConfigurator(
        m_AgentConfigurator.GetTerminalConfigurator(), m_Log.DuplicateAdd("Terminals"));

      TsTerminalConfigurator = m_ConfiguratorsFactory.CreateTsTerminalConfigurator(
        m_AgentConfigurator.GetTsTerminalConfigurator(), m_Log.DuplicateAdd("TsTerminals"));

      UnitControllerConfigurator = m_ConfiguratorsFactory.CreateUnitControllerConfigurator(
        m_AgentConfigurator.GetUnitControllerConfigurator(), m_Log.DuplicateAdd("UnitControllers"));

      BillAcceptorConfigurator = m_ConfiguratorsFactory.CreateBillAcceptorConfigurator(
        m_AgentConfigurator.GetBillAcceptorConfigurator(), m_Log.DuplicateAdd("BillAcceptors"));

      ReportConfigurator = m_ConfiguratorsFactory.CreateReportConfigurator(
        m_AgentConfigurator.GetReportConfigurator(), m_Log.DuplicateAdd("Reports"));

      ReportFormConfigurator = m_ConfiguratorsFactory.CreateReportFormConfigurator(
        m_AgentConfigurator.GetReportFormConfigurator(), m_Log.DuplicateAdd("ReportForms"));

      BarcodeCollectorConfigurator = m_ConfiguratorsFactory.CreateBarcodeCollectorConfigurator(
        m_AgentConfigurator.GetBarcodeCollectorConfigurator(), m_Log.DuplicateAdd("BarcodeCollectors"));

      DiscountCfgConfigurator = m_ConfiguratorsFactory.CreateDiscountCfgConfigurator(
        m_AgentConfigurator.GetDiscountConfigurator(), m_Log.DuplicateAdd("Discounts"));

      DepartmentConfigurator = m_ConfiguratorsFactory.CreateDepartmentConfigurator(
        m_AgentConfigurator.GetDepartmentConfigurator(), m_Log.DuplicateAdd("Departments"));

      // These start false and change only when the agent raises edit-state or section-access
      // events. Revision and CanApplyConfiguration keep their defaults until their events arrive.
      IsEditing = false;
      CanReadConfiguration = false;
      CanEditConfiguration = false;

      // All seven agent events are attached here and detached in Dispose; the two lists must stay
      // in step.
      m_AgentConfigurator.IsReadyChanged += AgentConfiguratorOnIsReadyChanged;
      m_AgentConfigurator.EditStateChanged += AgentConfiguratorOnEditStateChanged;
      m_AgentConfigurator.SectionAccessChanged += AgentConfiguratorOnSectionAccessChanged;
      m_AgentConfigurator.ApplyStateChanged += AgentConfiguratorOnApplyStateChanged;
      m_AgentConfigurator.RevisionChanged += AgentConfiguratorOnRevisionChanged;
      m_AgentConfigurator.RevisionReset += AgentConfiguratorOnRevisionReset;
      m_AgentConfigurator.CanCancelEditingStateChanged += AgentConfiguratorOnCanCancelEditingStateChanged;

      // Reads readiness once after subscribing, so IsAgentReady and IsFirstLaunch have values
      // before any IsReadyChanged event arrives.
      UpdateIsAgentReady();
              
      m_Log.Info("Initialized");
      // Pushes m_UserToken to the agent through the executor created in the constructor. This is
      // why the executors must exist before Init is called.
      m_SetUserInfoExecutor.Run();
    }
    /// <summary>
    /// Always reports Success, so the dispose callback cannot observe a failure from this step.
    /// </summary>
    private CoreCli.Result ResetUserInfoProc() {
      m_AgentConfigurator.ResetUserInfo();
      return (CoreCli.Result)CoreCli.ResCode.Success;
    }
    /// <summary>
    /// Each agent handler ignores its arguments and re-posts a parameterless overload to the
    /// dispatcher, where state is re-read from the agent. Revision, apply-state, edit-state and
    /// readiness use BeginInvoke, which queues the work. Section access and cancel-editing use
    /// Invoke, which runs it on the dispatcher before the agent's handler returns.
    /// </summary>
    private void AgentConfiguratorOnRevisionReset(object Sender, EventArgs E) {
      m_DispatcherService.BeginInvoke(AgentConfiguratorOnRevisionReset);
    }
    private void AgentConfiguratorOnRevisionReset() {
      // Re-reads the revision from the agent rather than trusting event arguments, then raises
      // RevisionReset after the property already holds the new value.
      Revision = m_AgentConfigurator.Revision();
      OnRevisionReset();
    }
    private void AgentConfiguratorOnRevisionChanged(object Sender, EventArgs E) {
      m_DispatcherService.BeginInvoke(AgentConfiguratorOnRevisionChanged);
    }
    private void AgentConfiguratorOnRevisionChanged() {
      Revision = m_AgentConfigurator.Revision();
      OnRevisionChanged();
    }
    private void AgentConfiguratorOnApplyStateChanged(object Sender, EventArgs E) {
      m_DispatcherService.BeginInvoke(AgentConfiguratorOnApplyStateChanged);
    }
    private void AgentConfiguratorOnApplyStateChanged() {
      // CanApplyConfiguration is a Result rather than a bool, so a failure code from the agent is
      // kept and can be shown.
      CanApplyConfiguration = m_AgentConfigurator.CanApplyChanges();
      OnApplyStateChanged();
    }
    /// <summary>
    /// Uses Invoke, so m_CanCancelEditingConfiguration is updated before the agent's event call
    /// returns.
    /// </summary>
    private void AgentConfiguratorOnCanCancelEditingStateChanged(object Sender, EventArgs E) {
      m_DispatcherService.Invoke(AgentConfiguratorOnCanCancelEditingStateChanged);
    }
    private void AgentConfiguratorOnCanCancelEditingStateChanged() {
      // Passes the holder for the agent to fill, then logs what it now holds. No event of this
      // class is raised for this change.
      m_AgentConfigurator.CanCancelEditing(m_CanCancelEditingConfiguration);
      m_Log.Debug("CanCancelEditingConfiguration: {0}", m_CanCancelEditingConfiguration.GetVal());
    }
    private void AgentConfiguratorOnSectionAccessChanged(object Sender, EventArgs Args) {
      m_DispatcherService.Invoke(AgentConfiguratorOnSectionAccessChanged);
    }
    private void AgentConfiguratorOnSectionAccessChanged() {
      // Both access flags are refreshed before SectionAccessChanged is raised once, so listeners
      // see a consistent pair.
      CanEditConfiguration = m_AgentConfigurator.CanEditConfiguration();
      CanReadConfiguration = m_AgentConfigurator.CanReadConfiguration();
      OnSectionAccessChanged();
    }
    private void AgentConfiguratorOnEditStateChanged(object Sender, EventArgs Args) {
      m_DispatcherService.BeginInvoke(AgentConfiguratorOnEditStateChanged);
    }
    /// <summary>
    /// Refreshes IsEditing, the session author and the can-start result together, then derives
    /// m_IsHaveUnappliedSession from the can-start result before raising EditingStateChanged.
    /// </summary>
    private void AgentConfiguratorOnEditStateChanged() {
      IsEditing = m_AgentConfigurator.GetEditState();
      m_AgentConfigurator.GetCurrentSessionAuthor(m_CurrentSessionAutor);
      m_AgentConfigurator.CanStartEditingSession(m_CanStartConfigurationSession);
      m_Log.Debug("CanStartConfigurationSession: {0}", m_CanStartConfigurationSession.GetVal());
      // True only for the four session and maintenance codes. For example, SessionInProgress gives
      // true, Success gives false, and a null can-start value (never filled) compares unequal to
      // all four, giving false.
      m_IsHaveUnappliedSession.Value = CanStartConfigurationSession.Value == 
        (CoreCli.Result) ResCode.SessionInProgress
        || CanStartConfigurationSession.Value == 
        (CoreCli.Result) ResCode.UnappliedChangesSessionInProgress
        || CanStartConfigurationSession.Value == 
        (CoreCli.Result) ResCode.CurrentUserMaintenanceRequired
        || CanStartConfigurationSession.Value == 
        (CoreCli.Result) ResCode.MaintenanceRequired;
      OnEditStateChanged();
    }
    /// <summary>
    /// The readiness arguments are ignored; readiness is re-read from the agent on the dispatcher.
    /// </summary>
    private void AgentConfiguratorOnIsReadyChanged(object Sender, VelveTo.IsAgentReadyChangedEventArgs IsAgentReadyChangedEventArgs) {
      m_DispatcherService.BeginInvoke(AgentConfiguratorOnIsReadyChanged);
    }
    private void AgentConfiguratorOnIsReadyChanged() {
      m_Log.Trace("AgentConfiguratorOnIsReadyChanged");
      UpdateIsAgentReady();
      OnIsAgentReadyChanged();
    }
    /// <summary>
    /// IsFirstLaunch is queried only while the agent is ready. When it is not ready,
    /// m_IsFirstLaunch keeps its last value.
    /// </summary>
    private void UpdateIsAgentReady() {
      IsAgentReady = m_AgentConfigurator.IsAgentReady();
      if (IsAgentReady)
        m_AgentConfigurator.IsFirstLaunch(m_IsFirstLaunch);
    }
    /// <summary>
    /// These raise helpers send EventArgs.Empty. Apart from OnWasDisposed, they are called only
    /// from the dispatcher-posted handlers, after the cached state has been updated.
    /// </summary>
    protected virtual void OnIsAgentReadyChanged() {
      IsAgentReadyChanged?.Invoke(this, EventArgs.Empty);
    }
    protected virtual void OnEditStateChanged() {
      EditingStateChanged?.Invoke(this, EventArgs.Empty);
    }
    protected virtual void OnSectionAccessChanged() {
      SectionAccessChanged?.Invoke(this, EventArgs.Empty);
    }
    protected virtual void OnApplyStateChanged() {
      ApplyStateChanged?.Invoke(this, EventArgs.Empty);
    }
    protected virtual void OnRevisionChanged() {
      RevisionChanged?.Invoke(this, EventArgs.Empty);
    }
    protected virtual void OnRevisionReset() {
      RevisionReset?.Invoke(this, EventArgs.Empty);
    }
    /// <summary>
    /// Always reports Success once the token has been handed to the agent and logged.
    /// </summary>
    private CoreCli.Result SetUserInfoProc() {
      m_AgentConfigurator.SetUserInfo(m_UserToken);
      m_Log.Info("UserInfo set");
      return (CoreCli.Result)CoreCli.ResCode.Success;
    }
    /// <summary>
    /// Called from the reset executor's completion callback, after IsDisposed is already true.
    /// </summary>
    protected virtual void OnWasDisposed() {
      Disposed?.Invoke(this, EventArgs.Empty);
    }
    /// <summary>
    /// IsDisposing is true from the start of Dispose until the reset callback runs; IsDisposed is
    /// then true for good.
    /// </summary>
    public bool IsDisposing { get; private set; }
    public bool IsDisposed { get; private set; }

    /// <summary>
    /// Catel-registered properties: SetValue stores into the ModelBase property bag and raises
    /// change notification for bindings. Each property has a private setter fed only from the agent
    /// handlers.
    /// </summary>
    public static readonly PropertyData RevisionProperty = RegisterProperty<ConfigurationManager, uint>(model => model.Revision);
    public static readonly PropertyData CanReadConfigurationProperty = RegisterProperty<ConfigurationManager, bool>(model => model.CanReadConfiguration);
    public static readonly PropertyData CanEditConfigurationProperty = RegisterProperty<ConfigurationManager, bool>(model => model.CanEditConfiguration);
    public static readonly PropertyData CanApplyConfigurationProperty = RegisterProperty<ConfigurationManager, CoreCli.Result>(model => model.CanApplyConfiguration);
    public static readonly PropertyData IsAgentReadyProperty = RegisterProperty<ConfigurationManager, bool>(model => model.IsAgentReady) ;
    public static readonly PropertyData IsEditingProperty = RegisterProperty<ConfigurationManager, bool>(model => model.IsEditing) ;
    /// <summary>
    /// The single source of configuration state. Every public command and every refresh handler
    /// goes through it.
    /// </summary>
    private readonly IGkAgentConfigurator m_AgentConfigurator;

    private readonly ObraLix.Models.Configuration.Manager.factories.IConfiguratorsFactory m_ConfiguratorsFactory;
    private readonly IGkLogManager m_GkLogManager;
    private readonly IDispatcherService m_DispatcherService;

    /// <summary>
    /// Not null-checked in the constructor, unlike the other dependencies. It is handed to the
    /// agent as is by SetUserInfoProc.
    /// </summary>
    private readonly Id<CUserToken> m_UserToken;
    private readonly ILog m_Log;
    /// <summary>
    /// Two executors wrap SetUserInfoProc and ResetUserInfoProc. The first runs at the end of Init
    /// and the second at the end of Dispose.
    /// </summary>
    private readonly IExecutor<CoreCli.Result> m_SetUserInfoExecutor;
    private readonly IExecutor<CoreCli.Result> m_ResetUserInfoExecutor;

    public ConfigurationManager(
      Id<CUserToken> UserToken,
      IGkAgentConfigurator AgentConfigurator,
      ObraLix.Models.Configuration.Manager.factories.IConfiguratorsFactory ConfiguratorsFactory,
      IGkLogManager GkLogManager,
      IAsyncExecutorFactory ExecutorFactory,
      IDispatcherService DispatcherService,
      ILog Log
    ) {
      // Every dependency except UserToken must be non-null. The check happens before any field is
      // assigned or any executor is created.
      Catel.Argument.IsNotNull("ConfiguratorsFactory", ConfiguratorsFactory);
      Catel.Argument.IsNotNull("AgentConfigurator", AgentConfigurator);
      Catel.Argument.IsNotNull("GkLogManager", GkLogManager);
      Catel.Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
      Catel.Argument.IsNotNull("Log", Log);
      Catel.Argument.IsNotNull("DispatcherService", DispatcherService);

      m_UserToken = UserToken;
      m_Log = Log;

      m_AgentConfigurator = AgentConfigurator;
      m_ConfiguratorsFactory = ConfiguratorsFactory;
      m_GkLogManager = GkLogManager;
      m_DispatcherService = DispatcherService;

      // Both executors are created before Init, which runs m_SetUserInfoExecutor. Both are given
      // the same name string.
      m_SetUserInfoExecutor = ExecutorFactory.Create(SetUserInfoProc, "ConfigSetUserInfo");
      m_ResetUserInfoExecutor = ExecutorFactory.Create(ResetUserInfoProc, "ConfigSetUserInfo");
      Init();
    }

    /// <summary>
    /// Set only by the revision handlers, which always copy the agent's current value.
    /// </summary>
    public uint Revision {
      get { return GetValue<uint>(RevisionProperty); }
      private set { SetValue(RevisionProperty, value);}
    }

    public CoreCli.Result CanApplyConfiguration {
      get { return GetValue<CoreCli.Result>(CanApplyConfigurationProperty); }
      private set { SetValue(CanApplyConfigurationProperty, value);}
    }

    /// <summary>
    /// Null until the first edit-state event fills it through CanStartEditingSession. It drives
    /// m_IsHaveUnappliedSession.
    /// </summary>
    private readonly ValidatableValue<CoreCli.Result?> m_CanStartConfigurationSession = 
        new ValidatableValue<CoreCli.Result?>();
    public IValue<CoreCli.Result?> CanStartConfigurationSession =>
      m_CanStartConfigurationSession;

    /// <summary>
    /// Filled only by the cancel-editing handler, which passes this holder to the agent.
    /// </summary>
    private readonly ValidatableValue<CoreCli.Result?> m_CanCancelEditingConfiguration = 
        new ValidatableValue<CoreCli.Result?>();
    public IValue<CoreCli.Result?> CanCancelEditingConfiguration => 
        m_CanCancelEditingConfiguration;


    public bool IsAgentReady {
      get { return GetValue<bool>(IsAgentReadyProperty); }
      private set { SetValue(IsAgentReadyProperty, value);}
    }

    public bool IsEditing {
      get { return GetValue<bool>(IsEditingProperty); }
      private set { SetValue(IsEditingProperty, value);}
    }
    public bool CanReadConfiguration {
      get { return GetValue<bool>(CanReadConfigurationProperty); }
      private set { SetValue(CanReadConfigurationProperty, value);}
    }
    public bool CanEditConfiguration {
      get { return GetValue<bool>(CanEditConfigurationProperty); }
      private set { SetValue(CanEditConfigurationProperty, value);}
    }
    /// <summary>
    /// Filled through the agent only while IsAgentReady is true, in Init and on each readiness
    /// change.
    /// </summary>
    private readonly ValidatableValue<bool> m_IsFirstLaunch = new ValidatableValue<bool>();
    public IValue<bool> IsFirstLaunch => m_IsFirstLaunch;
    /// <summary>
    /// Reflects only the most recent SetCurrentUserCredentials call; nothing else in this class
    /// writes it.
    /// </summary>
    public bool IsCurrentUserCredentialsSetted { get; private set; }

    /// <summary>
    /// Null until the first edit-state event. It is then true only when the can-start result is one
    /// of the four session or maintenance codes.
    /// </summary>
    private readonly DispatcherEditableValue<bool?> m_IsHaveUnappliedSession = 
        new DispatcherEditableValue<bool?>();
    public IValue<bool?> IsHaveUnappliedSession => m_IsHaveUnappliedSession;

    /// <summary>
    /// Refilled from the agent on each edit-state event.
    /// </summary>
    private readonly ValidatableValue<Id<CUser>> m_CurrentSessionAutor = 
        new ValidatableValue<Id<CUser>>();
    public IValue<Id<CUser>> CurrentSessionAutor => m_CurrentSessionAutor;

    /// <summary>
    /// Every section property is assigned once in Init, during construction, and disposed in
    /// Dispose. The private setters keep the instances from being replaced from outside.
    /// </summary>
    public IModuleConfigurator ModuleConfigurator { get; private set; }
    public IFuelKindConfigurator FuelKindConfigurator { get; private set; }
    public IFuelTankConfigurator FuelTankConfigurator { get; private set; }
    public IFuelPumpConfigurator FuelPumpConfigurator { get; private set; }
    public IUserConfigurator UserConfigurator { get; private set; }
    public IFiscalRegConfigurator FiscalRegConfigurator { get; private set; }
    public ILevelMeterChannelConfigurator LevelMeterChannelConfigurator { get; private set; }
    public ILevelMeterConfigurator LevelMeterConfigurator { get; private set; }
    public IStationConfigurator StationConfigurator { get; private set; }
    public IFuelPumpChannelConfigurator FuelPumpChannelConfigurator { get; private set; }
    public IComputerConfigurator ComputerConfigurator { get; private set; }
    public IScannerConfigurator ScannerConfigurator { get; private set; }
    public IAccessRoleConfigurator AccessRoleConfigurator { get; private set; }
    public IPayModeConfigurator PayModeConfigurator { get; private set; }
    public IWorkPlaceConfigurator WorkPlaceConfigurator { get; private set; }
    public ITradeConfigurator TradeConfigurator { get; private set; }
    public ITradeDisplayConfigurator TradeDisplayConfigurator { get; private set; }
    public IVersionConfigurator VersionConfigurator { get; private set; }
    public IHotKeyConfigurator HotKeyConfigurator { get; private set; }
    public ILogManager LogManager { get; private set; }
    public IBankCardTerminalConfigurator BankCardTerminalConfigurator { get; private set; }
    public IPinPadConfigurator PinPadConfigurator { get; private set; }
    public IServiceFuelerWpConfigurator ServiceFuelerWpConfigurator { get; private set; }
    public ITerminalConfigurator TerminalConfigurator { get; private set; }
    public ITsTerminalConfigurator TsTerminalConfigurator { get; private set; }
    public IUnitControllerConfigurator UnitControllerConfigurator { get; private set; }
    public IBillAcceptorConfigurator BillAcceptorConfigurator { get; private set; }
    public IReportConfigurator ReportConfigurator { get; private set; }
    public IReportFormConfigurator ReportFormConfigurator { get; private set; }
    public IBarcodeCollectorConfigurator BarcodeCollectorConfigurator { get; private set; }
    public IDiscountCfgConfigurator DiscountCfgConfigurator { get; private set; }
    public IDepartmentConfigurator DepartmentConfigurator { get; private set; }
  }
}
