/*
 * Sits between the UI and native back-end agents, caching configuration values for the screens and
 * re-raising back-end events with itself as sender. The constructor zeroes each agent's native
 * pointer, nulls its managed interface and builds its factory, then CreateAgents creates the
 * authorization client, subscribes to its events, and creates the other agents in a fixed order.
 * Start begins client authorization; the client's ConfigUpdated event leads, once its config is
 * ready, to ApplyConfiguration. The Set* methods copy values from the client's native workplace
 * config into fields and raise matching change events. Getters return those cached fields or pass
 * straight through to the authorization client.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace VelveTo.impl
{
	internal unsafe partial class CUiChiefCli : IGkUiChief
	{

		#region Constructor/Destructor

		/// <summary>
		/// Every agent uses three fields: a native object pointer starting at zero, a managed
		/// interface starting at null, and the factory that builds it. Field setup comes first and
		/// CreateAgents comes last, because agent creation logs through m_Log and hands out a log
		/// derived from it.
		/// </summary>
		public CUiChiefCli(CoreCli.Log.IGkLog Log)
		{
			m_HotKeysManager = null;
			m_SalesManagerObj = (Selsavio.SalesManagerAgent.CSalesManagerAgentObj*)0;
			m_SalesManager = null;
			m_SalesManagerFactory = new VelveTo.SalesManager.CGkAgentSalesManagerFactory();

			m_AccessManagerObj = (Selsavio.AccessManagerAgent.CAccessManagerAgentObj*)0;
			m_AccessManager = null;
			m_AccessManagerFactory = new VelveTo.AccessManager.CGkAgentAccessManagerFactory();

			m_ConfiguratorObj = (Selsavio.ConfiguratorAgent.CConfiguratorAgentObj*)0;
			m_Configurator = null;
			m_ConfiguratorFactory = new VelveTo.Configurator.CGkAgentConfiguratorFactory();

			m_DBaseGoodsObj = (Selsavio.DBaseAgentGoods.CDBaseGoodsAgentObj*)0;
			m_DBaseGoods = null;
			m_DBaseGoodsFactory = new VelveTo.DBaseGoods.CGkDBaseGoodsAgentFactory();

			m_ModulesAgentObj = (Selsavio.GkModulesAgent.CGkModulesAgentObj*)0;
			m_ModulesAgent = null;
			m_ModulesAgentFactory = new VelveTo.ModulesAgent.СGkModulesAgentFactoryCli();
			
			m_AuthorizationClient = null;

			m_WorkPlaceManager = new VelveTo.WorkPlaces.impl.GkWorkPlaceManager();

			m_HotKeysManager = CKeyboardSettingsReader.CreateHotKeysManager();

			m_SoundEffectManager = new VelveTo.UiChief.impl.GkSoundEffectManager();
			m_FiscalRegConfigManager = new VelveTo.UiChief.FiscalRegConfig.impl.CFiscalRegConfigManagerCli();

			m_ShowOnScreenKeyboard = false;

			// Stays LTUnknown until SetSystemLanguage reads the language from the client's config.
			m_SystemLanguage = VelveTo.Configurator.TGkLanguage.LTUnknown;

			m_Log = Log;

			// Created empty here; SetStartingScreens later loads screen data into it.
			m_StartingScreenService = new VelveTo.UiChief.impl.CStartingScreenServiceCli();

			// The boolean result is not checked here. If one step fails, the agents after it keep
			// the null interfaces set above, and their getters return null.
			CreateAgents();
		}

		/// <summary>
		/// Sends the finalizer path through the public Dispose, which calls Dispose(true) and so
		/// also reaches DestroyAgents.
		/// </summary>
		private void ReleaseFromFinalizer()
		{
			((IDisposable)this).Dispose();
		}

		/// <summary>
		/// Returns null until the sales manager step of CreateAgents has succeeded; the other agent
		/// getters below follow the same rule.
		/// </summary>
		public virtual VelveTo.SalesManager.IGkAgentSalesManager GetSalesManager()
		{
			return m_SalesManager;
		}

		public virtual VelveTo.AccessManager.IGkAgentAccessManager GetAccessManager()
		{
			return m_AccessManager;
		}

		public virtual VelveTo.Configurator.IGkAgentConfigurator GetConfigurator()
		{
			return m_Configurator;
		}

		public virtual VelveTo.DBaseGoods.IGkDBaseGoodsAgent GetDBaseGoods()
		{
			return m_DBaseGoods;
		}

		/// <summary>
		/// Always returns null; this class keeps no support agent.
		/// </summary>
		public virtual VelveTo.SupportManager.IGkAgentSupport GetSupportManager()
		{
			return null;
		}

		public virtual VelveTo.ModulesAgent.IGkModulesAgent GetModulesAgent()
		{
			return m_ModulesAgent;
		}

		/// <summary>
		/// True only when both the isGngConfig and isConfigurator flags in the native config are
		/// nonzero. The config is read on every call, so the authorization client must exist and
		/// hold a config.
		/// </summary>
		public virtual Boolean IsInConfiguratorMode()
		{
			return
				(m_AuthorizationClient.GetConfig()->Parameters.isGngConfig != 0 && 
				  m_AuthorizationClient.GetConfig()->Parameters.isConfigurator != 0)
			;
		}

		/// <summary>
		/// Takes a local copy of the client reference before testing it for null. With no client,
		/// the result is RS_ERROR_INVALID_POINTER; otherwise the result comes from
		/// StartClientAuthorization.
		/// </summary>
		public virtual CoreCli.Result Start()
		{ 
			VelveTo.Authorization.impl.CGkAuthorizationCli auth = m_AuthorizationClient;

			if (auth == null)
			{
				object[] arr1 = new object[] { };
				m_Log.Trace("m_AuthorizationClient == nullptr", arr1);
				return (CoreCli.Result)CoreCli.ResCode.RS_ERROR_INVALID_POINTER;
			}

			return auth.StartClientAuthorization();
		}

		#endregion

		#region Public Events
		
		/// <summary>
		/// Each raise_ helper copies the delegate to a local before testing it. A handler removed
		/// between the test and the call therefore cannot cause a null invocation.
		/// </summary>
		public virtual event EventHandler<VelveTo.Authorization.AuthorizationClientUpdateArgs> AutorizationStateChanged;
		protected virtual void raise_AutorizationStateChanged(System.Object value0, VelveTo.Authorization.AuthorizationClientUpdateArgs value1)
		{
			var handler = AutorizationStateChanged;
			if (handler != null)
				handler(value0, value1);
		}

		public virtual event EventHandler Destroyed;
		protected virtual void raise_Destroyed(object value0, EventArgs value1)
		{
			var handler = Destroyed;
			if (handler != null)
				handler(value0, value1);
		}

		public virtual event EventHandler Stoped;
		protected virtual void raise_Stoped(object value0, EventArgs value1)
		{
			var handler = Stoped;
			if (handler != null)
				handler(value0, value1);
		}

		public virtual event EventHandler ReConfigured;
		protected virtual void raise_ReConfigured(object value0, EventArgs value1)
		{
			var handler = ReConfigured;
			if (handler != null)
				handler(value0, value1);
		}

		public virtual event EventHandler Paused;
		protected virtual void raise_Paused(object value0, EventArgs value1)
		{
			var handler = Paused;
			if (handler != null)
				handler(value0, value1);
		}

		public virtual event EventHandler Resumed;
		protected virtual void raise_Resumed(object value0, EventArgs value1)
		{
			var handler = Resumed;
			if (handler != null)
				handler(value0, value1);
		}

		public virtual event EventHandler GkInfoChanged;
		protected virtual void raise_GkInfoChanged(object value0, EventArgs value1)
		{
			var handler = GkInfoChanged;
			if (handler != null)
				handler(value0, value1);
		}

		public virtual event EventHandler<System.EventArgs> SystemLanguageChanged;
		protected virtual void raise_SystemLanguageChanged(object value0, EventArgs value1)
		{
			var handler = SystemLanguageChanged;
			if (handler != null)
				handler(value0, value1);
		}

		public virtual event EventHandler<System.EventArgs> SystemCurrencyChanged;
		protected virtual void raise_SystemCurrencyChanged(object value0, EventArgs value1)
		{
			var handler = SystemCurrencyChanged;
			if (handler != null)
				handler(value0, value1);
		}

		public virtual event EventHandler ShowOnScreenKeyboardChanged;
		protected virtual void raise_ShowOnScreenKeyboardChanged(object value0, EventArgs value1)
		{
			var handler = ShowOnScreenKeyboardChanged;
			if (handler != null)
				handler(value0, value1);
		}

		public virtual event EventHandler UiSettingsChanged;
		protected virtual void raise_UiSettingsChanged(object value0, EventArgs value1)
		{
			var handler = UiSettingsChanged;
			if (handler != null)
				handler(value0, value1);
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// False until SetShowOnScreenKeyboard finds the option enabled in config.
		/// </summary>
		public virtual Boolean GetShowOnScreenKeyboard()
		{
			return m_ShowOnScreenKeyboard;
		}

		/// <summary>
		/// Only OnAuthorizationStateUpdate changes this value, so it holds the field's default
		/// until the client first reports a state.
		/// </summary>
		public virtual VelveTo.Authorization.AuthorizationState GetCurrentAuthorizationClientState()
		{
			return m_AuthorizationState;
		}

		public virtual VelveTo.Configurator.TGkLanguage GetSystemLanguage()
		{
			return m_SystemLanguage;
		}

		public virtual VelveTo.Configurator.TCurrencies GetSystemCurrency()
		{
			return m_SystemCurrency;
		}

		public virtual VelveTo.Keyboard.IGkHotKeysManager GetHotKeys()
		{
			return m_HotKeysManager;
		}

		public virtual VelveTo.UiChief.IGkStartingScreenService GetStartingScreenService()
		{
			return m_StartingScreenService;
		}

		public virtual VelveTo.WorkPlaces.IGkWorkPlaceManager GetWorkPlaces() 
		{
			return m_WorkPlaceManager;
		}

		/// <summary>
		/// Not cached; each call asks the authorization client.
		/// </summary>
		public virtual VelveTo.GasKitInfo.IGkGasKitInfo GetGasKitInfo()
		{
			return m_AuthorizationClient.GetGasKitInfo();
		}

		public virtual VelveTo.UiChief.IGkSoundEffectManager GetSoundEffects()
		{
			return m_SoundEffectManager;
		}

		/// <summary>
		/// Returns IGkFiscalRegConfigManager object. 
		/// It is used to get fiscal registars data and config data 
		/// </summary>
		public virtual VelveTo.UiChief.FiscalRegConfig.IGkFiscalRegConfigManager GetFiscalRegConfigManager()
		{
			return m_FiscalRegConfigManager;
		}

		/// <summary>
		/// This method and the screen-parameter getters and setters below keep no local copy. The
		/// authorization client owns these values, and the setters return its result unchanged.
		/// </summary>
		public virtual void SetUiState(VelveTo.Authorization.UiScreens UiState) 
		{
			m_AuthorizationClient.SetUiState(UiState);
		}

		public virtual Int32 GetLegacySalesScreenParam()
		{
			return m_AuthorizationClient.GetLegacySalesScreenParam();
		}

		public virtual CoreCli.Result SetLegacySalesScreenParam(Int32 Columns)
		{
			return m_AuthorizationClient.SetLegacySalesScreenParam(Columns);
		}

		public virtual TWindowParamsCli GetWindowParams() 
		{
			return m_AuthorizationClient.GetWindowParams();
		}

		public virtual CoreCli.Result SetWindowParams(TWindowParamsCli Params)
		{
			return m_AuthorizationClient.SetWindowParams(Params);
		}

		public virtual Int32 GetPumpsScreenParam()
		{
			return m_AuthorizationClient.GetPumpsScreenParam();
		}

		public virtual CoreCli.Result SetPumpsScreenParam(Int32 Columns)
		{
			return m_AuthorizationClient.SetPumpsScreenParam(Columns);
		}

		/// <summary>
		/// This and the following UI getters return values cached by SetUiSettings. Before the
		/// first configuration is applied, they hold false or zero defaults.
		/// </summary>
		public virtual Boolean GetShowTanksPanelSales()
		{
			return m_ShowTanksPanelSales;
		}

		public virtual Boolean GetShowTanksPanelBasket()
		{
			return m_ShowTanksPanelBasket;
		}

		public virtual Boolean GetShowTanksPanelLegacySales() 
		{ 
			return m_ShowTanksPanelLegacySales;
		}

		public virtual Boolean GetPressureAvailable() 
		{
			return m_PressureAvailable;
		}

		public virtual Int32 GetMaxPaymentsInBasket() 
		{
			return m_MaxPaymentsInBasket;
		}

		public virtual VelveTo.Configurator.TUIPumpIconsPlacement GetPumpIconsPlacement()
		{
			return m_PumpIconsPlacement;
		}

		public virtual VelveTo.Configurator.TUILayout GetUILayout() 
		{
			return m_UILayout;
		}

		public virtual VelveTo.Configurator.TRestrictedModeReason GetRestrictedModeReason()
		{
			return m_RestrictedModeReason;
		}

		public virtual Boolean GetGngConfigured() 
		{
			return m_GngConfigured;
		}

		#endregion

		#region Events Handlers

		/// <summary>
		/// Stores the new state before raising the event. Handlers that call
		/// GetCurrentAuthorizationClientState then see the state they are being told about.
		/// </summary>
		protected void OnAuthorizationStateUpdate(System.Object Sender, VelveTo.Authorization.AuthorizationClientUpdateArgs Args)
		{
			object[] arr1 = new object[] { Args.OldState, Args.NewState };
			m_Log.Trace("{0} -> {1}", arr1);
			m_AuthorizationState = Args.NewState;
			raise_AutorizationStateChanged(this, Args);
		}

		/// <summary>
		/// This handler and the module handlers below re-raise with this object as sender.
		/// Subscribers therefore see the chief, not the authorization client.
		/// </summary>
		protected void OnModuleDestroyed(System.Object Sender, EventArgs Args)
		{
			raise_Destroyed(this, Args);
		}

		protected void OnModuleStoped(System.Object Sender, EventArgs Args)
		{
            object[] arr1 = new object[] { };
            m_Log.Trace("OnModuleStoped", arr1);
			raise_Stoped(this, Args);
		}

		protected void OnModuleReConfigured(System.Object Sender, EventArgs Args)
		{
            object[] arr1 = new object[] { };
            m_Log.Trace("OnModuleReConfigured", arr1);
			raise_ReConfigured(this, Args);
		}

		protected void OnModulePaused(System.Object Sender, EventArgs Args)
		{
            object[] arr1 = new object[] { };
            m_Log.Trace("OnModulePaused", arr1);
			raise_Paused(this, Args);
		}

		protected void OnModuleResumed(System.Object Sender, EventArgs Args)
		{
            object[] arr1 = new object[] { };
            m_Log.Trace("OnModuleResumed", arr1);
			raise_Resumed(this, Args);
		}

		protected void OnModuleGkInfoChanged(System.Object Sender, EventArgs Args)
		{
            object[] arr1 = new object[] { };
            m_Log.Trace("OnModuleGkInfoChanged", arr1);
			raise_GkInfoChanged(this, Args);
		}

		/// <summary>
		/// Updates that arrive before the client reports its config as ready are ignored. Only a
		/// ready config is applied.
		/// </summary>
		protected void OnConfigUpdated(System.Object Sender, EventArgs Args)
		{
			if (m_AuthorizationClient.IsConfigReady())
			{
				ApplyConfiguration();
			}
		}
		
		/// <summary>
		/// These four helpers raise with EventArgs.Empty; the Set* methods call the raise_ helpers
		/// directly.
		/// </summary>
		protected void OnSystemLanguageChanged()
		{
			raise_SystemLanguageChanged(this, EventArgs.Empty);
		}

		protected void OnSystemCurrencyChanged()
		{
			raise_SystemCurrencyChanged(this, EventArgs.Empty);
		}

		protected void OnShowOnScreenKeyboardChanged()
		{
			raise_ShowOnScreenKeyboardChanged(this, EventArgs.Empty);
		}

		protected void OnUiSettingsChagned()
		{
			raise_UiSettingsChanged(this, EventArgs.Empty);
		}

		#endregion

		#region Protected

		/// <summary>
		/// Creates the agents in a fixed order: authorization client, modules agent, access
		/// manager, configurator, sales manager, goods database. At the first failing step, it logs
		/// a warning and returns false without trying the later agents. The authorization client's
		/// result is not tested, since that method always returns true.
		/// </summary>
		protected Boolean CreateAgents()
		{
			CreateAuthorizationClient();

			if (!CreateModulesAgent())
			{
                object[] arr1 = new object[] { };
                m_Log.Warning("CreateModulesAgent() FAILED", arr1);
				return false;
			}

			if (!CreateAccessManager())
			{
                object[] arr1 = new object[] { };
                m_Log.Warning("CreateAccessManager() FAILED", arr1);
				return false;
            }

			if (!CreateConfigurator())
			{
                object[] arr1 = new object[] { };
                m_Log.Warning("CreateConfigurator() FAILED", arr1);
				return false;
			}

			if (!CreateSalesManager())
			{
                object[] arr1 = new object[] { };
                m_Log.Warning("CreateSalesManager() FAILED", arr1);
				return false;
			}

			if (!CreateDBaseGoods())
			{
                object[] arr1 = new object[] { };
                m_Log.Warning("CreateDBaseGoods() FAILED", arr1);
				return false;
			}

            object[] arr2 = new object[] { };
            m_Log.Info("Working mode. Agents are ready", arr2);

			return true;
		}

		/// <summary>
		/// Subscribes to every client event right after construction, so no notification raised
		/// once Start runs is missed.
		/// </summary>
		protected Boolean CreateAuthorizationClient()
		{
            object[] arr1 = new object[] { };
            m_Log.Trace("Creating AuthorizationClient", arr1);
			m_AuthorizationClient = new VelveTo.Authorization.impl.CGkAuthorizationCli(m_Log.DuplicateAdd("Authorization"));
			m_AuthorizationClient.AuthorizationUpdate += OnAuthorizationStateUpdate;
			m_AuthorizationClient.ModuleDestroyed += OnModuleDestroyed;
			m_AuthorizationClient.ModuleStoped += OnModuleStoped;
			m_AuthorizationClient.ModuleReConfigured += OnModuleReConfigured;
			m_AuthorizationClient.ModulePaused += OnModulePaused;
			m_AuthorizationClient.ModuleResumed += OnModuleResumed;
			m_AuthorizationClient.ModuleGkInfoChanged += OnModuleGkInfoChanged;
			m_AuthorizationClient.ConfigUpdated += OnConfigUpdated;
            object[] arr2 = new object[] { };
            m_Log.Trace("Subscribed to AuthorizationClient events", arr2);
												  
			return true;
		}

		/// <summary>
		/// Tests each agent for null, because CreateAgents may have stopped before creating it.
		/// </summary>
		protected void Reset()
		{
			if (m_AccessManager != null)
			{
				m_AccessManager.Reset();
			}

			if (m_Configurator != null)
			{
				m_Configurator.Reset();
			}
		}

		/// <summary>
		/// Replaces the service with a fresh empty instance, discarding data loaded by
		/// SetStartingScreens. Callers still holding the object returned earlier by
		/// GetStartingScreenService keep the old instance.
		/// </summary>
		protected void InitWorkPlaceData() 
		{
			m_StartingScreenService = new VelveTo.UiChief.impl.CStartingScreenServiceCli();
		}

		protected void SetSystemLanguage()
		{
			Selsavio.Cfg.CConfigWorkPlace* pConfig = m_AuthorizationClient.GetConfig();
			// The native language value is cast straight to TGkLanguage. The event fires on every
			// call, even when the language is unchanged.
			m_SystemLanguage = (VelveTo.Configurator.TGkLanguage) pConfig->Preferences.Language;
			raise_SystemLanguageChanged(this, EventArgs.Empty);
		}

		protected void SetSystemCurrency()
		{
			Selsavio.GkTypes.TGkMoneyUnitKinds GkCurrency = m_AuthorizationClient.GetConfig()->Currency;
			m_SystemCurrency = (VelveTo.Configurator.TCurrencies)GkCurrency;
			// Besides caching the enum, this pushes the currency, converted by
			// CMoneyConverter.FromNativeMoneyCfg, into UndefinedMeasurableHelper.
			VelveTo.Common.UndefinedMeasurableHelper.SetCurrency(CMoneyConverter.FromNativeMoneyCfg(GkCurrency));
			raise_SystemCurrencyChanged(this, EventArgs.Empty);
		}

		protected void SetLogLevel()
		{
			// The native log level is cast directly to TLogLevel and applied through the logger
			// object behind m_Log.
			CoreCli.Log.TLogLevel LogLevel = (CoreCli.Log.TLogLevel) m_AuthorizationClient.GetConfig()->LogLevel;
			m_Log.GetLoggerObj().SetLogLevel(LogLevel);
		}

		protected void SetStartingScreens()
		{
			// Passes the address of the StartingScreens block inside the native config, not a copy
			// of it.
			m_StartingScreenService.UpdateScreensData(&m_AuthorizationClient.GetConfig()->StartingScreens);
		}

		protected void SetShowOnScreenKeyboard() 
		{
			// Unlike the language and currency setters, this raises its event only when the value
			// actually changes. For example, if the field is false and config says true, it
			// becomes true and one event fires; a second call with true fires nothing.
			bool show_kb = m_AuthorizationClient.GetConfig()->Preferences.UseOnScreenKeyboard;
			if (show_kb != m_ShowOnScreenKeyboard) {
				m_ShowOnScreenKeyboard = show_kb;
				raise_ShowOnScreenKeyboardChanged(this, EventArgs.Empty);
			}
		}
		
		protected void SetUiSettings()
		{
			// Refreshes every UI field from config, then raises a single UiSettingsChanged for the
			// whole batch. Booleans come from nonzero tests; enums are direct casts of the native
			// values.
			m_ShowTanksPanelSales = (m_AuthorizationClient.GetConfig()->Preferences.ShowTanksPanelSales != 0);
			m_ShowTanksPanelBasket = (m_AuthorizationClient.GetConfig()->Preferences.ShowTanksPanelBasket != 0);
			m_ShowTanksPanelLegacySales = (m_AuthorizationClient.GetConfig()->Preferences.ShowTanksPanelLegacySales != 0);
			m_PressureAvailable = (m_AuthorizationClient.GetConfig()->Parameters.isPressureAvailable != 0);
			m_MaxPaymentsInBasket = m_AuthorizationClient.GetConfig()->Preferences.MaxPaymentsInBasket;	
			m_PumpIconsPlacement = (VelveTo.Configurator.TUIPumpIconsPlacement) m_AuthorizationClient.GetConfig()->Preferences.PumpIconsPlacement;
			m_UILayout = (VelveTo.Configurator.TUILayout) m_AuthorizationClient.GetConfig()->Preferences.UILayout;
			m_RestrictedModeReason = (VelveTo.Configurator.TRestrictedModeReason) m_AuthorizationClient.GetConfig()->Parameters.RestrictedModeReason;
			m_GngConfigured = (m_AuthorizationClient.GetConfig()->Parameters.isGngConfigured != 0);
			// new String copies the native text into managed strings, so these fields do not
			// depend on the native buffers afterwards.
			m_ReturnChequeScreenHint = new String(Module1.ConfigWorkPlaceGetReturnChequeScreenHint(m_AuthorizationClient.GetConfig()));
			m_FreeReturnChequeScreenHint = new String(Module1.ConfigWorkPlaceGetFreeReturnChequeScreenHint(m_AuthorizationClient.GetConfig()));
			m_ReturnFindChequeScreenHint = new String(Module1.ConfigWorkPlaceGetReturnFindChequeScreenHint(m_AuthorizationClient.GetConfig()));
			m_XmlExportPath = new String(Module1.ConfigWorkPlaceGetXmlExportPath(m_AuthorizationClient.GetConfig()));
			raise_UiSettingsChanged(this, EventArgs.Empty);
		}

		protected void SetFiscalRegConfig()
		{
			// Hands the fiscal registrar manager the address of the FiscalRegCfg block inside the
			// native config.
			m_FiscalRegConfigManager.Update(&m_AuthorizationClient.GetConfig()->FiscalRegCfg);
		}

		/// <summary>
		/// Returns the client's native network pointer unchanged.
		/// </summary>
		protected Selsavio.GkNetwork.CGkNetwork* GetGkNetwork() 
		{
			return m_AuthorizationClient.GetGkNetwork();
		}
		#endregion

		#region Fields

		/// <summary>
		/// Written only by OnAuthorizationStateUpdate.
		/// </summary>
		protected VelveTo.Authorization.AuthorizationState m_AuthorizationState;
		protected VelveTo.Authorization.impl.CGkAuthorizationCli m_AuthorizationClient;

		/// <summary>
		/// Each agent below has three fields: a native object pointer, a managed interface exposed
		/// by a getter, and the factory used to build it.
		/// </summary>
		protected Selsavio.AccessManagerAgent.CAccessManagerAgentObj* m_AccessManagerObj;
		protected VelveTo.AccessManager.IGkAgentAccessManager m_AccessManager;
		protected VelveTo.AccessManager.CGkAgentAccessManagerFactory m_AccessManagerFactory;

		protected Selsavio.ConfiguratorAgent.CConfiguratorAgentObj* m_ConfiguratorObj;
		protected VelveTo.Configurator.IGkAgentConfigurator m_Configurator;
		protected VelveTo.Configurator.CGkAgentConfiguratorFactory m_ConfiguratorFactory;
		
		protected Selsavio.SalesManagerAgent.CSalesManagerAgentObj* m_SalesManagerObj;
		protected VelveTo.SalesManager.IGkAgentSalesManager m_SalesManager;
		protected VelveTo.SalesManager.CGkAgentSalesManagerFactory m_SalesManagerFactory;
		
		protected Selsavio.DBaseAgentGoods.CDBaseGoodsAgentObj* m_DBaseGoodsObj;
		protected VelveTo.DBaseGoods.IGkDBaseGoodsAgent m_DBaseGoods;
		protected VelveTo.DBaseGoods.CGkDBaseGoodsAgentFactory m_DBaseGoodsFactory;

		protected Selsavio.GkModulesAgent.CGkModulesAgentObj* m_ModulesAgentObj;
		protected VelveTo.ModulesAgent.IGkModulesAgent m_ModulesAgent;
		protected VelveTo.ModulesAgent.СGkModulesAgentFactoryCli m_ModulesAgentFactory;

        /// <summary>
        /// Changed only by SetShowOnScreenKeyboard, which raises ShowOnScreenKeyboardChanged when
        /// the value flips.
        /// </summary>
        protected Boolean m_ShowOnScreenKeyboard;

		/// <summary>
		/// All fields from here to m_GngConfigured are refreshed together by SetUiSettings.
		/// </summary>
		protected Boolean m_ShowTanksPanelSales;
		protected Boolean m_ShowTanksPanelBasket;
		protected Boolean m_ShowTanksPanelLegacySales;
		protected Boolean m_PressureAvailable;
		protected Int32 m_MaxPaymentsInBasket;
		protected VelveTo.Configurator.TUIPumpIconsPlacement m_PumpIconsPlacement;
		protected VelveTo.Configurator.TUILayout m_UILayout;
		protected VelveTo.Configurator.TRestrictedModeReason m_RestrictedModeReason;
		protected String m_XmlExportPath;
		protected String m_ReturnChequeScreenHint;
		protected String m_FreeReturnChequeScreenHint;
		protected String m_ReturnFindChequeScreenHint;
		protected Boolean m_GngConfigured;

		/// <summary>
		/// Set by SetSystemLanguage and SetSystemCurrency from the native config.
		/// </summary>
		protected VelveTo.Configurator.TGkLanguage m_SystemLanguage;
		protected VelveTo.Configurator.TCurrencies m_SystemCurrency;

		protected VelveTo.Keyboard.impl.GkHotKeysManager m_HotKeysManager;
		protected VelveTo.UiChief.impl.CStartingScreenServiceCli m_StartingScreenService;
		protected VelveTo.WorkPlaces.impl.GkWorkPlaceManager m_WorkPlaceManager;
		protected VelveTo.UiChief.impl.GkSoundEffectManager m_SoundEffectManager;
		protected VelveTo.UiChief.FiscalRegConfig.impl.CFiscalRegConfigManagerCli m_FiscalRegConfigManager;
		
		protected CoreCli.Log.IGkLog m_Log;

		#endregion

		#region IDisposable Members

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(Boolean disposing)
		{
			// The explicit path destroys the agents and then suppresses finalization. The other
			// path goes through ReleaseFromFinalizer, which calls the public Dispose and so also
			// ends up here with disposing set to true.
			if (disposing)
			{
				DestroyAgents();
				GC.SuppressFinalize(this);
			}
			else
			{
				ReleaseFromFinalizer();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Dispose(true) has already suppressed finalization, so this second call has no
			// further effect.
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
