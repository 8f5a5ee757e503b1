/*
 * Wraps one UI chief object, made by a factory in the constructor, and exposes its agents,
 * managers, settings and events to the rest of the application. The constructor builds the chief
 * and hooks its events. It then caches the agents the chief hands out, builds wrapper managers and
 * services around them through factories, and runs an executor that starts the sales, modules and
 * configurator agents. Chief events become updates of local state or value holders, some applied
 * through the dispatcher, and are then raised again as this class's own events. Dispose unhooks
 * the same events, disposes three wrappers and hands the chief to a dispose executor. IsDisposed
 * and the Disposed event come only when that task reports completion.
 */
using System;
using Catel.Data;
using CoreCli.Log;
using CoreCs;
using CoreCs.Tasks.Executor;
using ObraLix.Models.AccessManager;
using ObraLix.Models.AccessManager.factories;
using ObraLix.Models.SoundEffectManager;
using ObraLix.Models.SoundEffectManager.factories;
using ObraLix.Models.WorkPlaceManager;
using ObraLix.Models.WorkPlaceManager.factories;
using ObraLix.Services.SoundEffectService;
using ObraLix.Services.SoundEffectService.factories;
using ObraLix.Services.StartingScreen;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.Authorization;
using VelveTo.Configurator;
using VelveTo.DBaseGoods;
using VelveTo.Keyboard;
using VelveTo.UiChief;
using VelveTo.UiChief.FiscalRegConfig;
using VelveTo.SalesManager;
using VelveTo.SupportManager;
using VelveTo.WorkPlaces;
using VelveTo.ModulesAgent;
using CoreCli;
using VelveTo.AccessManager;

namespace ObraLix.Models.TheChief.impl
{
  /// <summary>
  /// Aggregation of system by chief
  /// </summary>
  internal class TheChief : ModelBase, ITheChief
  {
    #region Fields

    /// <summary>
    /// Work-place manager taken from the chief. WorkPlaceManager wraps it and is disposed in
    /// Dispose.
    /// </summary>
    private readonly IGkWorkPlaceManager m_GkWorkPlaceManager;
    /// <summary>
    /// Access agent from the chief, wrapped by AccessManager. The ReConfigured handler may start it
    /// and the Stoped handler stops it; StartAgentsProc does not start it.
    /// </summary>
    private readonly IGkAgentAccessManager m_GkAgentAccessManager;
    /// <summary>
    /// The chief that every agent, manager and setting here comes from. Dispose passes it to the
    /// dispose executor, whose task stops its configurator agent and then disposes it.
    /// </summary>
    private readonly IGkUiChief m_GkUiChief;
    private readonly IGkStartingScreenService m_GkStartingScreenService;
    /// <summary>
    /// Chief event handlers use it to apply gas kit info and UI settings refreshes through the
    /// dispatcher rather than on the thread that raised the event.
    /// </summary>
    private readonly IDispatcherService m_DispatcherService;
    private readonly IAccessManagerFactory m_AccessManagerFactory;
    private readonly IWorkPlaceManagerFactory m_WorkPlaceManagerFactory;
    private readonly ObraLix.Services.StartingScreen.IStartingScreenFactory m_StartingScreenFactory;
    readonly ILog m_Log;
    /// <summary>
    /// Starts at OpenNewestBasket and is exposed read-only as an IValue; no method in this class
    /// changes it.
    /// </summary>
    private readonly DispatcherEditableValue<OrderActions> m_HotkeyOrderAction = new DispatcherEditableValue<OrderActions>(OrderActions.OpenNewestBasket);
    /// <summary>
    /// Starts at CreateBasket and is exposed read-only as an IValue; no method in this class
    /// changes it.
    /// </summary>
    private readonly DispatcherEditableValue<OrderActions> m_SelectedOrderAction = new DispatcherEditableValue<OrderActions>(OrderActions.CreateBasket);
    private readonly ISoundEffectManagerFactory m_SoundEffectManagerFactory;
    private readonly ISoundEffectServiceFactory m_SoundEffectServiceFactory;
    /// <summary>
    /// Created in the constructor and run once at the end of the constructor to execute
    /// StartAgentsProc.
    /// </summary>
    private readonly IExecutor<Result> m_StartAgentsExecutor;
    /// <summary>
    /// Executor whose task receives the chief as its argument; it is run only by Dispose, with
    /// DisposeGkChiefOnExecuted as the completion callback.
    /// </summary>
    private readonly IExecutor<IGkUiChief, Result> m_DisposeGkChief;
    /// <summary>
    /// Wraps the chief's gas kit info. Its UpdateGasKitInfo runs through the dispatcher on both
    /// GkInfoChanged and ReConfigured.
    /// </summary>
    private readonly GasKitInfo m_GasKitInfo;
    /// <summary>
    /// Holds 999999999 from construction, and no method here writes it.
    /// </summary>
    readonly EditableValue<double> m_MaxIncomeSum = new DispatcherEditableValue<double>(999999999);
    /// <summary>
    /// These UI setting holders start at their type defaults and are written only by
    /// UpdateGasKitUiSettings. They therefore keep those defaults until the chief raises
    /// UiSettingsChanged at least once.
    /// </summary>
    readonly EditableValue<bool> m_ShowTanksPanelSales = new EditableValue<bool>();
    readonly EditableValue<bool> m_ShowTanksPanelBasket = new EditableValue<bool>();
    readonly EditableValue<bool> m_ShowTanksPanelLegacySales = new EditableValue<bool>();
    readonly EditableValue<bool> m_PressureAvailable = new EditableValue<bool>();
    readonly EditableValue<int> m_MaxPaymentsInBasket = new EditableValue<int>();
    readonly EditableValue<TUIPumpIconsPlacement> m_PumpIconsPlacement = new EditableValue<TUIPumpIconsPlacement>();
    readonly EditableValue<TUILayout> m_UILayout = new EditableValue<TUILayout>();
    readonly EditableValue<TRestrictedModeReason> m_RestrictedModeReason = new EditableValue<TRestrictedModeReason>();
    readonly EditableValue<string> m_ReturnChequeScreenHint = new EditableValue<string>();
    readonly EditableValue<string> m_FreeReturnChequeScreenHint = new EditableValue<string>();
    readonly EditableValue<string> m_ReturnFindChequeScreenHint = new EditableValue<string>();
    readonly EditableValue<string> m_XmlExportPath = new EditableValue<string>();
    readonly EditableValue<bool> m_GngConfigured=new EditableValue<bool>();
    #endregion

    #region Constructors

    /// <summary>
    /// Requires non-null dispatcher, log, starting screen factory, chief factory, access manager
    /// factory and both sound effect factories. Catel's argument checks throw before any field is
    /// assigned.
    /// </summary>
    public TheChief( 
      IDispatcherService DispatcherService, 
      IGkUiChiefFactory GkUiChief, 
      IAccessManagerFactory AccessManagerFactory,
      IWorkPlaceManagerFactory WorkPlaceManagerFactory,
      ObraLix.Services.StartingScreen.IStartingScreenFactory StartingScreenFactory,
      IAsyncExecutorFactory ExecutorFactory,
      ISoundEffectManagerFactory SoundEffectManagerFactory,
      ISoundEffectServiceFactory SoundEffectServiceFactory,
      ILog Log )
    {
      Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
      Catel.Argument.IsNotNull("Log", Log);
      Catel.Argument.IsNotNull("StartingScreenFactory", StartingScreenFactory);
      Catel.Argument.IsNotNull("GkUiChief", GkUiChief);
      Catel.Argument.IsNotNull("AccessManagerFactory", AccessManagerFactory);
      Catel.Argument.IsNotNull("SoundEffectManagerFactory", SoundEffectManagerFactory);
      Catel.Argument.IsNotNull("SoundEffectServiceFactory", SoundEffectServiceFactory);
      // The chief gets this derived log, converted to its own log form. Each wrapper below gets
      // its own separately derived log.
      var log = Log.DuplicateAdd("ChiefCli");
      m_GkUiChief = GkUiChief.CreateTheChief(log.ToGkLog());
      m_DispatcherService = DispatcherService;
      m_AccessManagerFactory = AccessManagerFactory;
      m_WorkPlaceManagerFactory = WorkPlaceManagerFactory;
      m_StartingScreenFactory = StartingScreenFactory;
      m_SoundEffectManagerFactory = SoundEffectManagerFactory;
      m_SoundEffectServiceFactory = SoundEffectServiceFactory;
      m_Log = Log;
      // State is read from the chief now, so it is already valid before the first
      // AutorizationStateChanged event arrives.
      State = m_GkUiChief.GetCurrentAuthorizationClientState();
      
      IsRunning = false;

      // Eleven chief events are hooked here, and Dispose unhooks the same eleven. A handler added
      // here needs a matching removal there.
      m_GkUiChief.AutorizationStateChanged += GkUiChiefOnAutorizationStateChanged;
      m_GkUiChief.Destroyed += GkUiChiefOnDestroyed;
      m_GkUiChief.Stoped += GkUiChiefOnStoped;
      m_GkUiChief.ReConfigured += GkUiChiefOnReConfigured;
      m_GkUiChief.Paused += GkUiChiefOnPaused;
      m_GkUiChief.Resumed += GkUiChiefOnResumed;
      m_GkUiChief.GkInfoChanged += GkUiChiefOnGkInfoChanged;
      m_GkUiChief.SystemLanguageChanged += GkUiChiefOnSystemLanguageChanged;
      m_GkUiChief.SystemCurrencyChanged += GkUiChiefOnSystemCurrencyChanged;
      m_GkUiChief.ShowOnScreenKeyboardChanged += GkUiChiefOnShowOnScreenKeyboardChanged;
      m_GkUiChief.UiSettingsChanged += GkUiChiefOnUiSettingsChanged;

      m_GasKitInfo = new GasKitInfo( m_GkUiChief.GetGasKitInfo() );

      // Agents are fetched from the chief once and cached in properties. GkHotKeysManager is the
      // exception and asks the chief on every read.
      m_GkAgentAccessManager = m_GkUiChief.GetAccessManager();
      GkAgentSalesManager = m_GkUiChief.GetSalesManager();
      GkAgentConfigurator = m_GkUiChief.GetConfigurator();
      GkDBaseGoodsAgent = m_GkUiChief.GetDBaseGoods();
      GkModulesAgent = m_GkUiChief.GetModulesAgent();
      GkFiscalRegConfigManager = m_GkUiChief.GetFiscalRegConfigManager();
      // The support agent is a local stub instance, not one obtained from the chief.
      GkAgentSupport = new StubGkSupportManager();

      m_GkWorkPlaceManager = m_GkUiChief.GetWorkPlaces();
      m_GkStartingScreenService = m_GkUiChief.GetStartingScreenService();
      
      // AccessManager must be built first because the starting screen service and the sound effect
      // manager both take it. Likewise, SoundEffectManager must exist before SoundEffectService is
      // created from it.
      AccessManager = m_AccessManagerFactory.Create( m_GkAgentAccessManager, Log.DuplicateAdd("AccessManager") );
      WorkPlaceManager = m_WorkPlaceManagerFactory.Create( m_GkWorkPlaceManager );
      StartingScreenService = m_StartingScreenFactory.Create( m_GkStartingScreenService, AccessManager, Log.AppLog().DuplicateAdd("Services.StartingScreenService") );
      
      SoundEffectManager = m_SoundEffectManagerFactory.Create( m_GkUiChief.GetSoundEffects(), AccessManager, Log.DuplicateAdd("SoundEffectManager") );
      SoundEffectService = m_SoundEffectServiceFactory.Create( SoundEffectManager, Log.AppLog().DuplicateAdd("Services.SoundEffectService") );

      // These handlers are attached before the start executor runs, so they are in place by the
      // time StartAgentsProc starts the sales agent.
      AccessManager.LoggedIn += AccessManagerOnLoggedIn;
      AccessManager.LoggedOut += AccessManagerOnLoggedOut;
      GkAgentSalesManager.BarcodeRead +=GkSalesManagerOnBarcodeRead;
      

      m_DisposeGkChief = ExecutorFactory.Create<IGkUiChief>( DisposeGkChiefProc, "DisposeGkChief" );
      m_StartAgentsExecutor = ExecutorFactory.Create( StartAgentsProc, "StartAgents" );

      // The executor's result is not checked here. StartAgentsProc returns Ok even when an agent
      // fails to start.
      m_StartAgentsExecutor.Run();
    }

    #endregion

    #region Properties
    public IGasKitInfo GasKitInfo
    {
      get
      {
        return m_GasKitInfo;
      }
    }

    public IAccessManager AccessManager { get; private set; }

    public IWorkPlaceManager WorkPlaceManager { get; private set; }

    public IStartingScreenService StartingScreenService { get; private set; }

    /// <summary>
    /// False until the chief raises ShowOnScreenKeyboardChanged.
    /// </summary>
    public bool ShowOnScreenKeyboard { get; private set; }

    public ISoundEffectManager SoundEffectManager { get; private set; }

    public ISoundEffectService SoundEffectService { get; private set; }

    public IGkAgentConfigurator GkAgentConfigurator { get; private set; }

    public IGkDBaseGoodsAgent GkDBaseGoodsAgent { get;  private set; }

    /// <summary>
    /// Not cached: each read calls GetHotKeys on the chief.
    /// </summary>
    public IGkHotKeysManager GkHotKeysManager
    {
      get
      {
        return  m_GkUiChief.GetHotKeys();
      }
    }

    public IGkFiscalRegConfigManager GkFiscalRegConfigManager { get; private set; }

    public IGkAgentSalesManager GkAgentSalesManager { get; private set; }

    public IGkAgentSupport GkAgentSupport { get; private set; }

    public IGkModulesAgent GkModulesAgent { get; private set; }


    /// <summary>
    /// Registered as a Catel property, so SetValue raises property-change notification for
    /// IsRunning.
    /// </summary>
    public static readonly PropertyData IsRunningProperty = RegisterProperty("IsRunning", typeof(bool));

    /// <summary>
    /// False from construction and set true only by a successful Start; nothing in this class sets
    /// it back to false.
    /// </summary>
    public bool IsRunning
    {
      get { return GetValue<bool>(IsRunningProperty); }
      private set { SetValue(IsRunningProperty, value); }
    }

    /// <summary>
    /// SystemLaguage and SystemCurrency keep their type defaults until the chief raises the
    /// matching change event.
    /// </summary>
    public TGkLanguage SystemLaguage { get; private set; }
    public TCurrencies SystemCurrency { get; private set; }

    public IValue<OrderActions> HotkeyOrderAction
    {
      get { return m_HotkeyOrderAction; }
    }

    public IValue<OrderActions> SelectedOrderAction
    {
      get
      {
        return m_SelectedOrderAction;
      }
    }

    public IValue<double> MaxIncomeSum
    {
      get
      {
        return m_MaxIncomeSum;
      }
    }

    public IValue<string> ReturnChequeScreenHint
    {
      get
      {
        return m_ReturnChequeScreenHint;
      }
    }

    public IValue<string> FreeReturnChequeScreenHint
    {
      get { return m_FreeReturnChequeScreenHint; }
    }

    public IValue<string> ReturnFindChequeScreenHint
    {
      get { return m_ReturnFindChequeScreenHint; }
    }

    public IValue<string> XmlExportPath
    {
      get { return m_XmlExportPath; }
    }

    public IValue<bool> ShowTanksPanelSales
    {
      get
      {
        return m_ShowTanksPanelSales;
      }
    }

    public IValue<bool> ShowTanksPanelBasket
    {
      get
      {
        return m_ShowTanksPanelBasket;
      }
    }

    public IValue<bool> ShowTanksPanelLegacySales
    {
      get
      {
        return m_ShowTanksPanelLegacySales;
      }
    }

    public IValue<bool> PressureAvailable
    {
      get
      {
        return m_PressureAvailable;
      }
    }

    public IValue<int> MaxPaymentsInBasket
    {
      get
      {
        return m_MaxPaymentsInBasket;
      }
    }

    public IValue<TUIPumpIconsPlacement> PumpIconsPlacement
    {
      get
      {
        return m_PumpIconsPlacement;
      }
    }

    public IValue<TUILayout> UILayout
    {
      get
      {
        return m_UILayout;
      }
    }

    public IValue<TRestrictedModeReason> RestrictedModeReason
    {
      get
      {
        return m_RestrictedModeReason;
      }
    }

    public IValue<bool> GngConfigured
    {
      get { return m_GngConfigured; }
    }

    /// <summary>
    /// Registered for change notification. It is set from the chief in the constructor and from
    /// each authorization state event.
    /// </summary>
    public static readonly PropertyData StateProperty = RegisterProperty("State", typeof(AuthorizationState));

    public AuthorizationState State
    {
      get { return GetValue<AuthorizationState>(StateProperty); }
      private set { SetValue(StateProperty, value); }
    }

    /// <summary> Процесс завершения работы. </summary>
    public bool IsDisposing { get; private set; }

    /// <summary> Экземпляр не готов к использованию, освобожден. </summary>
    public bool IsDisposed { get; private set; }

    #endregion

    #region Methods
    /// <summary>
    /// Delegates to the chief's Start and returns its Result unchanged, so callers see any failure
    /// code. IsRunning becomes true only when that Result tests true.
    /// </summary>
    public Result Start()
    {
      if( m_Log.IsTrace() )
      {
        m_Log.Trace( "Start() - begin" );
      }

      Result res = m_GkUiChief.Start();

      if(m_Log.IsTrace())
      {
        m_Log.Trace( "Start() - IGkUiChief.Start(): {0}", res );
      }

      if( res )
      {
        IsRunning = true;

        if( m_Log.IsTrace() )
        {
          m_Log.Trace( "Start() - started. IsRunning: true" );
        }
      }

      if( m_Log.IsTrace() )
      {
        m_Log.Trace( "Start() - end" );
      }

      return res;
    }

    /// <summary>
    /// Forwards the screen to the chief's SetUiState, which is why the trace text names SetUiState.
    /// </summary>
    public void SetUiScreen( UiScreens UiScreen )
    {
      if( m_Log.IsTrace() ) m_Log.Trace( "SetUiState({0})", UiScreen );
      m_GkUiChief.SetUiState( UiScreen );
    }

    /// <summary>
    /// The enum cast does not validate, so an integer with no matching UiScreens member is passed
    /// to the chief unchanged.
    /// </summary>
    public void SetUiScreen( int UiScreen )
    {
      SetUiScreen( (UiScreens)UiScreen );
    }

    /// <summary>
    /// Returns at once if disposal is running or finished, so repeated calls do nothing. When this
    /// method returns the object is still IsDisposing; IsDisposed and the Disposed event come only
    /// from DisposeGkChiefOnExecuted.
    /// </summary>
    public void Dispose()
    {
      if( IsDisposing || IsDisposed )
        return;

      IsDisposing = true;
      
      // Unhooking happens before the chief is handed to the dispose task, so chief events raised
      // during teardown are no longer forwarded to this class's subscribers.
      m_GkUiChief.AutorizationStateChanged -= GkUiChiefOnAutorizationStateChanged;
      m_GkUiChief.SystemLanguageChanged -= GkUiChiefOnSystemLanguageChanged;
      m_GkUiChief.SystemCurrencyChanged -= GkUiChiefOnSystemCurrencyChanged;
      m_GkUiChief.UiSettingsChanged -= GkUiChiefOnUiSettingsChanged;
      m_GkUiChief.Destroyed -= GkUiChiefOnDestroyed;
      m_GkUiChief.Stoped -= GkUiChiefOnStoped;
      m_GkUiChief.ReConfigured -= GkUiChiefOnReConfigured;
      m_GkUiChief.Paused -= GkUiChiefOnPaused;
      m_GkUiChief.Resumed -= GkUiChiefOnResumed;
      m_GkUiChief.GkInfoChanged -= GkUiChiefOnGkInfoChanged;
      m_GkUiChief.ShowOnScreenKeyboardChanged -= GkUiChiefOnShowOnScreenKeyboardChanged;

      AccessManager.LoggedIn -= AccessManagerOnLoggedIn;
      AccessManager.LoggedOut -= AccessManagerOnLoggedOut;

      GkAgentSalesManager.BarcodeRead -= GkSalesManagerOnBarcodeRead;
      
      
      // These wrappers are disposed synchronously, before the chief's dispose task starts.
      WorkPlaceManager.Dispose();
      SoundEffectManager.Dispose();
      SoundEffectService.Dispose();
      
      m_DisposeGkChief.Run( m_GkUiChief, DisposeGkChiefOnExecuted, false );

      if( m_Log.IsTrace() ) m_Log.Trace( "DisposeGkUiChief task started" );
    }

    /// <summary>
    /// BeginInvoke queues the refresh on the dispatcher without waiting, so this handler can return
    /// before any holder changes.
    /// </summary>
    private void GkUiChiefOnUiSettingsChanged( object Sender, EventArgs Args )
    {
      m_DispatcherService.BeginInvoke( UpdateGasKitUiSettings );
    }

    /// <summary>
    /// Copies each UI setting from the chief into its holder one by one. A subscriber to one holder
    /// can therefore observe the later holders still at their old values.
    /// </summary>
    void UpdateGasKitUiSettings()
    {
      m_ShowTanksPanelBasket.Value = m_GkUiChief.GetShowTanksPanelBasket();
      m_ShowTanksPanelSales.Value = m_GkUiChief.GetShowTanksPanelSales();
      m_ShowTanksPanelLegacySales.Value = m_GkUiChief.GetShowTanksPanelLegacySales();
      m_MaxPaymentsInBasket.Value = m_GkUiChief.GetMaxPaymentsInBasket();
      m_PumpIconsPlacement.Value = m_GkUiChief.GetPumpIconsPlacement();
      m_UILayout.Value = m_GkUiChief.GetUILayout();
      m_RestrictedModeReason.Value = m_GkUiChief.GetRestrictedModeReason();
      m_ReturnChequeScreenHint.Value = m_GkUiChief.GetReturnChequeScreenHint();
      m_FreeReturnChequeScreenHint.Value = m_GkUiChief.GetFreeReturnChequeScreenHint();
      m_ReturnFindChequeScreenHint.Value = m_GkUiChief.GetReturnFindChequeScreenHint();
      m_XmlExportPath.Value = m_GkUiChief.GetXmlExportPath();
      m_GngConfigured.Value = m_GkUiChief.GetGngConfigured();
      m_PressureAvailable.Value = m_GkUiChief.GetPressureAvailable();
    }

    /// <summary>
    /// Invoke, unlike the BeginInvoke used for UI settings, waits for the dispatcher to finish the
    /// update before the handler returns.
    /// </summary>
    private void GkUiChiefOnGkInfoChanged(object Sender, EventArgs Args)
    {
      m_DispatcherService.Invoke(()=>m_GasKitInfo.UpdateGasKitInfo());
    }

    void AccessManagerOnLoggedOut( object Sender, UserUpdateEventArgs UpdateEventArgs )
    {
    }

    /// <summary>
    /// Passes the logged-in user's Id and Token from the event to the goods agent.
    /// </summary>
    void AccessManagerOnLoggedIn( object Sender, UserUpdateEventArgs UpdateEventArgs )
    {
      GkDBaseGoodsAgent.SetUserInfo( UpdateEventArgs.Id, UpdateEventArgs.Token );
    }

    private void GkUiChiefOnResumed(object Sender, EventArgs Args)
    {
      OnResumed();
    }

    private void GkUiChiefOnPaused(object Sender, EventArgs Args)
    {
      OnPaused();
    }

    /// <summary>
    /// Each agent is started only if it is not already running, so repeated reconfiguration does
    /// not start a running agent again. Unlike StartAgentsProc, this also covers the access agent.
    /// Gas kit info is refreshed synchronously before ReConfigured is raised, so subscribers read
    /// the updated info.
    /// </summary>
    private void GkUiChiefOnReConfigured(object Sender, EventArgs Args)
    {
      if( m_Log.IsInfo() )
      {
        m_Log.Info( "Starting agents on ChiefReConfigured" );
      }


      if( !m_GkAgentAccessManager.IsAgentRunning() )
        m_GkAgentAccessManager.StartAgent();

      if( !GkModulesAgent.IsAgentRunning() )
        GkModulesAgent.StartAgent();

      if( !GkAgentConfigurator.IsAgentRunning() )
        GkAgentConfigurator.StartAgent();

      if( !GkAgentSalesManager.IsAgentRunning() )
        GkAgentSalesManager.StartAgent();

      m_DispatcherService.Invoke( () => m_GasKitInfo.UpdateGasKitInfo() );

      OnReConfigured();
    }

    /// <summary>
    /// Each agent is stopped with a blocking call, so the handler waits for goods, sales,
    /// configurator, modules and access agents in that order. Stoped is raised only after all five
    /// have stopped.
    /// </summary>
    private void GkUiChiefOnStoped(object Sender, EventArgs Args)
    {
      if( m_Log.IsInfo() )
      {
        m_Log.Info("Stopping agents on ChiefStoped");
      }

      GkDBaseGoodsAgent.BlockingStopAgent();
      GkAgentSalesManager.BlockingStopAgent();
      GkAgentConfigurator.BlockingStopAgent();
      GkModulesAgent.BlockingStopAgent();
      m_GkAgentAccessManager.BlockingStopAgent();

      OnStoped();
    }

    private void GkUiChiefOnDestroyed(object Sender, EventArgs Args)
    {
      OnDestroyed();
    }

    /// <summary>
    /// The property is updated before the event is raised, so a subscriber reading SystemLaguage in
    /// its handler gets the new value.
    /// </summary>
    private void GkUiChiefOnSystemLanguageChanged( object Sender, EventArgs Args )
    {
      SystemLaguage = m_GkUiChief.GetSystemLanguage();
      OnSystemLaguageChanged();
    }

    /// <summary>
    /// The property is updated before the event is raised, so handlers read the new SystemCurrency.
    /// </summary>
    private void GkUiChiefOnSystemCurrencyChanged(object Sender, EventArgs Args)
    {
      SystemCurrency = m_GkUiChief.GetSystemCurrency();
      OnSystemCurrencyChanged();
    }

    /// <summary>
    /// State is set before the args are forwarded, so AuthorizationStateUpdated handlers see State
    /// equal to NewState.
    /// </summary>
    private void GkUiChiefOnAutorizationStateChanged(object Sender, AuthorizationClientUpdateArgs ClientUpdateArgs)
    {
      State = ClientUpdateArgs.NewState;

      OnAuthorizationStateUpdated(ClientUpdateArgs);
    }

    /// <summary>
    /// The property is refreshed from the chief before the event is raised.
    /// </summary>
    private void GkUiChiefOnShowOnScreenKeyboardChanged( object Sender, EventArgs Args )
    {
      ShowOnScreenKeyboard = m_GkUiChief.GetShowOnScreenKeyboard();
      OnShowOnScreenKeyboardChanged();
    }

    /// <summary>
    /// Starts the sales, modules and configurator agents in that order. A failure is only logged as
    /// a warning, and the next agent is still attempted. res is overwritten at each step and the
    /// method returns Ok regardless. The goods and access agents are not started here.
    /// </summary>
    Result StartAgentsProc()
    {
      Result res;

      using( m_Log.TraceRegion( "StartAgentsProc()" ) )
      {

        res = GkAgentSalesManager.StartAgent();
        if( !res )
        {
          if( m_Log.IsWarning() )
            m_Log.Warning( "AgentSalesManager not started: {0}", res );
        }
        else
        {
          if( m_Log.IsInfo() )
            m_Log.Info( "AgentSalesManager started" );
        }

        res = GkModulesAgent.StartAgent();
        if( !res )
        {
          if( m_Log.IsWarning() )
            m_Log.Warning( "GkModulesAgent not started: {0}", res );
        }
        else
        {
          if( m_Log.IsInfo() )
            m_Log.Info( "GkModulesAgent started" );
        }

        res = GkAgentConfigurator.StartAgent();
        if( !res )
        {
          if( m_Log.IsWarning() )
            m_Log.Warning( "GkAgentConfigurator not started: {0}", res );
        }
        else
        {
          if( m_Log.IsInfo() )
            m_Log.Info( "GkAgentConfigurator started" );
        }
      }

      return Result.Ok;
    }

    /// <summary>
    /// A null chief returns InvalidObject without disposing anything. Otherwise the chief's
    /// configurator agent is stopped before the chief itself is disposed.
    /// </summary>
    Result DisposeGkChiefProc(IGkUiChief GkUiChief)
    {
      if( GkUiChief == null )
        return ResCode.InvalidObject;

      GkUiChief.GetConfigurator().StopAgent();

      GkUiChief.Dispose();

      return Result.Ok;
    }

    /// <summary>
    /// The flags flip whatever Result the task produced, and then Disposed is raised. This is the
    /// only place IsDisposed becomes true and IsDisposing returns to false.
    /// </summary>
    private void DisposeGkChiefOnExecuted(object Sender, TaskExecutedEventArgs<IGkUiChief, Result> Args)
    {
      if( m_Log.IsInfo() )
      {
        m_Log.Info( "GkChief disposed" );
      }

      IsDisposing = false;
      IsDisposed = true;

      if( m_Log.IsInfo() )
      {
        m_Log.Info( "TheChief disposed" );
      }

      OnWasDisposed();
    }

    /// <summary>
    /// Copying the delegate to a local before the null check means that an unsubscribe on another
    /// thread between the check and the call cannot lead to invoking null.
    /// </summary>
    protected virtual void OnWasDisposed()
    {
      EventHandler h = Disposed;
      if( h != null )
      {
        h( this, EventArgs.Empty );
      }
    }
    #endregion

    /// <summary>
    /// Same local-copy pattern as OnWasDisposed; it runs after ShowOnScreenKeyboard is refreshed.
    /// </summary>
    protected virtual void OnShowOnScreenKeyboardChanged()
    {
      EventHandler h = ShowOnScreenKeyboardChanged;

      if( h != null )
        h( this, EventArgs.Empty );
    }

    /// <summary>
    /// Passes the chief's own update args through unchanged, so subscribers get its NewState.
    /// </summary>
    protected virtual void OnAuthorizationStateUpdated( AuthorizationClientUpdateArgs E )
    {
      EventHandler<AuthorizationClientUpdateArgs> h = AuthorizationStateUpdated;

      if( h != null )
        h( this, E );
    }

    public event EventHandler<BarcodeScannedEventArgs> BarcodeScanned;
    public event EventHandler<AuthorizationClientUpdateArgs> AuthorizationStateUpdated;
    public event EventHandler Destroyed;
    public event EventHandler Stoped;
    public event EventHandler ReConfigured;
    public event EventHandler Paused;
    public event EventHandler Resumed;
    public event EventHandler SystemLaguageChanged;
    public event EventHandler SystemCurrencyChanged;
    public event EventHandler ShowOnScreenKeyboardChanged;
    public event EventHandler Disposed;
    
    /// <summary>
    /// Same local-copy pattern as OnWasDisposed, raised after SystemLaguage is updated.
    /// </summary>
    protected virtual void OnSystemLaguageChanged()
    {
      EventHandler h = SystemLaguageChanged;

      if( h != null )
        h( this, EventArgs.Empty );
    }

    protected virtual void OnSystemCurrencyChanged()
    {
      EventHandler h = SystemCurrencyChanged;

      if( h != null )
        h( this, EventArgs.Empty );
    }

    /// <summary>
    /// Raised straight from the chief's Destroyed event, with no state change here.
    /// </summary>
    protected virtual void OnDestroyed()
    {
      EventHandler h = Destroyed;

      if( h != null )
        h( this, EventArgs.Empty );
    }

    /// <summary>
    /// Raised only after the Stoped handler's blocking stops have all returned.
    /// </summary>
    protected virtual void OnStoped()
    {
      EventHandler h = Stoped;

      if( h != null )
        h( this, EventArgs.Empty );
    }

    protected virtual void OnReConfigured()
    {
      EventHandler h = ReConfigured;

      if( h != null )
        h( this, EventArgs.Empty );
    }

    protected virtual void OnPaused()
    {
      EventHandler h = Paused;

      if( h != null )
        h( this, EventArgs.Empty );
    }

    protected virtual void OnResumed()
    {
      EventHandler h = Resumed;

      if( h != null )
        h( this, EventArgs.Empty );
    }

    /// <summary>
    /// Column counts and window parameters are not cached. Each getter reads the chief, and each
    /// setter returns the chief's Result as is.
    /// </summary>
    public int GetLegacySalesScreenParam()
    {
      return m_GkUiChief.GetLegacySalesScreenParam();
    }

    public Result SetLegacySalesScreenParam(int Columns)
    {
      return m_GkUiChief.SetLegacySalesScreenParam(Columns);
    }

    public TWindowParamsCli GetWindowParams()
    {
      return m_GkUiChief.GetWindowParams();
    }

    public Result SetWindowParams(TWindowParamsCli Params)
    {
      return m_GkUiChief.SetWindowParams(Params);
    }

    public int GetPumpsScreenParam()
    {
      return m_GkUiChief.GetPumpsScreenParam();
    }

    public Result SetPumpsScreenParam(int Columns)
    {
      return m_GkUiChief.SetPumpsScreenParam(Columns);
    }

    /// <summary>
    /// Turns the sales agent's BarcodeRead into this class's BarcodeScanned, carrying only the
    /// barcode string.
    /// </summary>
    void GkSalesManagerOnBarcodeRead(object Sender, BarcodeReadEventArgs ReadEventArgs)
    {
      if (m_Log.IsTrace()) m_Log.Trace("GkSalesManagerOnBarcodeRead() - {0}", ReadEventArgs.Barcode);
      OnBarcodeScanned(new BarcodeScannedEventArgs(ReadEventArgs.Barcode));
    }

    void OnBarcodeScanned(BarcodeScannedEventArgs E)
    {
      EventHandler<BarcodeScannedEventArgs> h = BarcodeScanned;

      if (h != null)
        h(this, E);
    }
  }
}
