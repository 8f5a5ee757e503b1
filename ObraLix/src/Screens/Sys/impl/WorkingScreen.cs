/*
 * Builds and tears down a whole working session around a GasKit object. Opening the screen runs
 * StartWork, which creates the GasKit from the injected agents and starts a one-second clock. It
 * then builds the navigation service and tree, creates the editor and command factories and the
 * session service, and registers these in the IoC container before navigating to the starting
 * screen. Closing runs BeginWorkStoping, which unhooks and disposes the same parts and then
 * disposes the GasKit. When the GasKit reports it is disposed, the rest of the cleanup runs on the
 * dispatcher and this screen raises Disposed. The UI language follows the system language of the
 * only configured station, except in Pos navigation mode.
 */
using System;
using System.Collections.Specialized;

using Catel;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Containers;
using CoreCs.Diagnostics;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using VelveTo.Authorization;
using VelveTo.Configurator;
using VelveTo.DBaseGoods;
using VelveTo.LogProvider;
using VelveTo.ModulesAgent;
using VelveTo.SalesManager;
using VelveTo.SupportManager;
using VelveTo.UiChief.FiscalRegConfig;
using ObraLix.Localization;
using ObraLix.Models.AccessManager;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Station;
using ObraLix.Models.SoundEffectManager;
using ObraLix.Models.Sys;
using ObraLix.Models.TheChief;
using ObraLix.Models.WorkPlaceManager;
using ObraLix.Screens.Common;
using ObraLix.Screens.Configuration;
using ObraLix.Screens.Configuration.RevisionToConfigurationScreen;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Navigation.factories;
using ObraLix.Screens.Sys.impl.Helpers;
using ObraLix.Services;
using ObraLix.Services.ConfigurationSession;
using ObraLix.Services.ConfigurationSession.factories;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Localization;
using ObraLix.Services.Message;
using ObraLix.Services.PhpReporterService;
using ObraLix.Services.SoundEffectService;
using ObraLix.Services.StartingScreen;
using ObraLix.Services.Status;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Commands.ItemEditorCommands.factories;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Pos.FiscalRegs;
using ObraLix.ViewModels.Pos.Sales.Basket;
using LibCommonCs.Observable;
using LibCsMvvm.Helpers;
using LibCsServices.KeyboardNavigation;
using LibCsServices.KeyboardNavigation.HintsManager;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Sys.impl
{
	/// <summary>
	/// Shell screen that owns the GasKit and everything built on it for one working session, from
	/// OnOpen until the GasKit has finished disposing.
	/// </summary>
	[Serializable]
	public class WorkingScreen : GkScreenBase, IWorkingScreen
	{
		#region Properties

		/// <summary>
		/// Backs GasKit through Catel's GetValue/SetValue, so assigning or clearing the GasKit goes
		/// through the Catel property store rather than a plain field.
		/// </summary>
		public static readonly PropertyData GasKitProperty = RegisterProperty(
			"GasKit", typeof(IGasKit), null, null, true, true, true);
		public static readonly PropertyData NavigationServiceProperty = RegisterProperty(
			"NavigationService", typeof(IScreenNavigationService), null, null, true, true, true);
		public static readonly PropertyData UserNameProperty = RegisterProperty<string>(
			"UserName", typeof(string), null, null, false, true, true);

		/// <summary>
		/// Passed to CreateScreenNavigationService in InitNavigation as the history size of the
		/// navigation service.
		/// </summary>
		private const int m_NavigationHistoryLimit = 200;

		/// <summary>
		/// Refreshed once a second by m_CurrentTimeUpdateTimer; being an auto property, it needs an
		/// explicit RaisePropertyChanged in TimerEventHandler.
		/// </summary>
		public DateTime CurrentTime { get; private set; }
		public IStatusService StatusService
		{
			get { return m_StatusService; }
		}

		/// <summary>
		/// Taken from GasKit.UserName in StartWork, so it is null until the screen has been opened.
		/// </summary>
		public IValue<string> UserName { get; private set; }
		public IScreenNavigationService NavigationService
		{
			get { return GetValue<IScreenNavigationService>(NavigationServiceProperty); }
			private set { SetValue(NavigationServiceProperty, value); }
		}

		public IGasKit GasKit
		{
			get { return GetValue<IGasKit>(GasKitProperty); }
			set { SetValue(GasKitProperty, value); }
		}

		public bool IsDisposing { get; private set; }
		public bool IsDisposed { get; private set; }

		#endregion

		/// <summary>
		/// Only validates and stores dependencies and builds a few helpers; the GasKit and the
		/// navigation are not created here but in StartWork when the screen opens.
		/// </summary>
		public WorkingScreen(IGkAgentSalesManager GkAgentSalesManager, IGkAgentConfigurator GkAgentConfigurator,
			IGkDBaseGoodsAgent GkDBaseGoodsAgent, IGkAgentSupport GkAgentSupport, IGkLogManager GkLogManager,
			IGkFiscalRegConfigManager FiscalRegConfigManager, IWorkPlaceManager WorkPlaceManager,
			IAccessManager AccessManager, IUserRightsManager UserRightsManager, IUiState UiState,
			IGkModulesAgent GkModulesAgent, IGasKitUiSettings GasKitUiSettings, ISystemInfo SystemInfo,
			IGasKitInfo GasKitInfo, IStatusService StatusService, IGasKitFactory GasKitFactory,
			IScreenNavigationFactory ScreenNavigationFactory, IGasKitNavigationFactory GasKitNavigationFactory,
			IValueEditorFactory ValueEditorFactory, IAsyncExecutorFactory ExecutorFactory,
			IItemsCollectionViewFactory ItemsCollectionViewFactory,
			IAsyncMeasurableEditorFactory MeasurableEditorFactory, IDispatcherService Dispatcher,
			ILanguageService LanguageService, IStartingScreenService StartingScreenService, ILog Log,
			ILocalizedMessageService LocalizedMessageService, IAdorneredTooltipsManagerWithNavigation AdorneredTooltipsManager,
			ISessionServiceFactory SessionServiceFactory, IGasKitStatusService GasKitStatusService,
			IReactionManagerConfigurator ReactionManagerConfigurator, IKeyboardNavigation KeyboardNavigation,
			IShowMessageBox ShowMessageBox, IWorkingScreenFactories WorkingScreenFactories,
			ICustomViewModelFactory CustomViewModelFactory, IGkCommandFactoryController GkCommandFactory,
			IUIEnumLocalizator UiEnumLocalizator, ISoundEffectManager SoundEffectManager,
			ISoundEffectService SoundEffectService, IMessageService MessageService)
			: base(UiScreens.screen_COMMON_WORKING, Log)
		{
			// Argument.IsNotNull throws on a null argument, so the screen cannot be built with any
			// of the dependencies listed below missing.
			Argument.IsNotNull("FiscalRegConfigManager", FiscalRegConfigManager);
			Argument.IsNotNull("SystemInfo", SystemInfo);
			Argument.IsNotNull("GkLogManager", GkLogManager);
			Argument.IsNotNull("LanguageService", LanguageService);
			Argument.IsNotNull("StatusService", StatusService);
			Argument.IsNotNull("Dispatcher", Dispatcher);
			Argument.IsNotNull("UiState", UiState);
			Argument.IsNotNull("GkModulesAgent", GkModulesAgent);
			Argument.IsNotNull("GasKitUiSettings", GasKitUiSettings);
			Argument.IsNotNull("GkAgentConfigurator", GkAgentConfigurator);
			Argument.IsNotNull("GkAgentSalesManager", GkAgentSalesManager);
			Argument.IsNotNull("AccessManager", AccessManager);
			Argument.IsNotNull("GasKitFactory", GasKitFactory);
			Argument.IsNotNull("ScreenNavigationFactory", ScreenNavigationFactory);
			Argument.IsNotNull("GasKitNavigationFactory", GasKitNavigationFactory);
			Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
			Argument.IsNotNull("WorkPlaceManager", WorkPlaceManager);
			Argument.IsNotNull("StartingScreenService", StartingScreenService);
			Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
			Argument.IsNotNull("GkDBaseGoodsAgent", GkDBaseGoodsAgent);
			Argument.IsNotNull("Log", Log);
			Argument.IsNotNull("ItemsCollectionViewFactory", ItemsCollectionViewFactory);
			Argument.IsNotNull("MeasurableEditorFactory", MeasurableEditorFactory);
			Argument.IsNotNull("LocalizedMessageService", LocalizedMessageService);
			Argument.IsNotNull("AdorneredTooltipsManager", AdorneredTooltipsManager);
			Argument.IsNotNull("SessionServiceFactory", SessionServiceFactory);
			Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
			Argument.IsNotNull("ReactionManagerConfigurator", ReactionManagerConfigurator);
			Argument.IsNotNull("GkDBaseGoodsAgent", GkDBaseGoodsAgent);
			Argument.IsNotNull("ShowMessageBox", ShowMessageBox);
			Argument.IsNotNull("KeyboardNavigation", KeyboardNavigation);
			Argument.IsNotNull("WorkingScreenFactories", WorkingScreenFactories);
			Argument.IsNotNull("CustomViewModelFactory", CustomViewModelFactory);
			Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
			Argument.IsNotNull("UserRightsManager", UserRightsManager);
			Argument.IsNotNull("UiEnumLocalizator", UiEnumLocalizator);
			Argument.IsNotNull("SoundEffectManager",SoundEffectManager);
			Argument.IsNotNull("SoundEffectService", SoundEffectService);

			// Gives the bound clock a value before the first timer tick, which comes one second
			// after StartWork.
			CurrentTime = DateTime.Now;
			// Handed to the GasKit factory in StartWork; it lives as long as this screen.
			m_PhpReporterService = new PhpReporterService(GkDBaseGoodsAgent, SystemInfo);

			m_GkAgentSalesManager = GkAgentSalesManager;
			m_GkAgentConfigurator = GkAgentConfigurator;
			m_GkDBaseGoodsAgent = GkDBaseGoodsAgent;
			m_GkAgentSupport = GkAgentSupport;
			m_GkLogManager = GkLogManager;
			m_FiscalRegConfigManager = FiscalRegConfigManager;
			m_WorkPlaceManager = WorkPlaceManager;
			m_AccessManager = AccessManager;
			m_ScreenNavigationFactory = ScreenNavigationFactory;
			m_GasKitNavigationFactory = GasKitNavigationFactory;
			m_AsyncExecutorFactory = ExecutorFactory;
			m_UserRightsManager = UserRightsManager;
			m_ItemsCollectionViewFactory = ItemsCollectionViewFactory;
			m_MeasurableEditorFactory = MeasurableEditorFactory;
			m_Dispatcher = Dispatcher;
			m_LanguageService = LanguageService;
			m_StartingScreenService = StartingScreenService;
			m_UiState = UiState;
			m_GkModulesAgent = GkModulesAgent;
			m_GasKitUiSettings = GasKitUiSettings;
			m_SystemInfo = SystemInfo;
			m_GasKitInfo = GasKitInfo;
			m_StatusService = StatusService;
			m_GasKitFactory = GasKitFactory;
			m_LocalizedMessageService = LocalizedMessageService;
			m_AdorneredTooltipsManager = AdorneredTooltipsManager;
			m_SessionServiceFactory = SessionServiceFactory;
			m_GasKitStatusService = GasKitStatusService;
			m_ShowMessageBox = ShowMessageBox;
			m_WorkingScreenFactories = WorkingScreenFactories;
			m_ReactionManagerConfigurator = ReactionManagerConfigurator;
			m_KeyboardNavigation = KeyboardNavigation;
			m_CustomViewModelFactory = CustomViewModelFactory;
			m_GkCommandFactory = GkCommandFactory;
			m_UiEnumLocalizator = UiEnumLocalizator;
			m_SoundEffectManager = SoundEffectManager;
			m_SoundEffectService = SoundEffectService;
			m_MessageService = MessageService;

			// Bound to the global IoC instance; Register runs in StartWork once the GasKit and
			// factories exist, and Unregister runs in BeginWorkStoping.
			m_Managers2ServiceLocator = new Managers2ServiceLocatorRegistrator(IoC.Instance);
			// Used by InitNavigation to fill the navigation tree, with its own "ScreenNavigation"
			// log scope.
			m_WorkingScreenNavigationFactory = new WorkingScreenNavigationFactory(m_GasKitStatusService, m_ScreenNavigationFactory,
				ExecutorFactory, Dispatcher, Log.DuplicateAdd("ScreenNavigation"));
		}

		/// <summary>
		/// Raised from GasKitOnWasDestroyed, that is, only after the GasKit itself reports
		/// Disposed, not when BeginWorkStoping returns.
		/// </summary>
		public event EventHandler Disposed;

		#region logout

		/// <summary>
		/// Logs out in up to two confirmation steps: the session service's logout dialog, if a
		/// session exists, and then the generic confirmation. Either step can return the
		/// logout-canceled code; only when both let it pass is GasKit.Logout called and its result
		/// returned.
		/// </summary>
		public Result Logout()
		{
			if(m_SessionService != null)
			{
				// The session dialog runs on the dispatcher thread, and a true result means the
				// user chose to stay, so logout is canceled.
				if(m_Dispatcher.InvokeWithResult(m_SessionService.ShowLogoutSessionDialog))
				{
					return ResCode.cLogoutCanceled_1677852676;
				}
			}
			// A false answer means the user declined, so the GasKit is left logged in.
			bool res = m_LocalizedMessageService.ShowDialog(UIMessages.LogOutConfirmation, FocusElement.Yes);
			if(res == false)
			{
				return ResCode.cLogoutCanceled_1677852676;
			}
			return GasKit.Logout();
		}

		#endregion

		#region work

		/// <summary>
		/// Each open calls StartWork; on a reopen the GasKit already exists, so StartWork takes its
		/// resume path and builds nothing new.
		/// </summary>
		protected override void OnOpen()
		{
			base.OnOpen();
			if(Logs.IsTrace(Log))
			{
				Logs.Trace(Log, "OnOpen()");
			}
			StartWork();
		}

		/// <summary>
		/// The checks run in order and the first match decides. With no session service, before
		/// StartWork or after stopping, close is allowed at once. The first-launch configurator
		/// modal allows close without any prompt, and a blocked modal always refuses. The session
		/// dialog returning true cancels the close. Only then is the close confirmation shown.
		/// </summary>
		protected override Result DoSpecificCanCloseChecks()
		{
			if(m_SessionService == null)
			{
				return ResCode.cTrue_1661009921;
			}
			if(m_GasKitNavigation.CurrentModalScreen.Value is IConfiguratorFirstLaunchScreen)
			{
				return ResCode.cTrue_1661009921;
			}
			if(m_GasKitNavigation.CurrentModalScreen.Value is IBlockedModalScreen)
			{
				return ResCode.cCloseCanceled_469630962;
			}
			if(m_SessionService.ShowCloseSessionDialog())
			{
				return ResCode.cCloseCanceled_469630962;
			}
			if(m_LocalizedMessageService.ShowDialog(UIMessages.CloseApplicationConfirmation, FocusElement.Yes))
			{
				return ResCode.cTrue_1661009921;
			}

			return ResCode.cCloseCanceled_469630962;
		}

		#endregion

		#region stop work

		/// <summary>
		/// Destruction of the screen starts the asynchronous stop; the screen counts as stopped
		/// only after GasKitOnWasDestroyed runs.
		/// </summary>
		protected override void DestroyedInt()
		{
			BeginWorkStoping();
		}

		/// <summary>
		/// Undoes StartWork roughly in reverse. It detaches shared services from this navigation
		/// and unregisters from the container, then disposes the GasKit, session, navigation
		/// service and clock. It also stops the fiscal notifier, starting-screen navigation and
		/// status. It reads m_FiscalRegErrorNotifier and m_GasKitNavigation directly, so StartWork
		/// must have run first.
		/// </summary>
		private void BeginWorkStoping()
		{
			using(LogExtension.TraceRegion(Log, "BeginWorkStoping()"))
			{
				// m_IsStopping stays true until the GasKit reports Disposed, so a second destroy
				// during that wait only logs a warning and returns.
				if(m_IsStopping || m_IsStopped)
				{
					if(Logs.IsWarning(Log))
					{
						Logs.Warning(Log, "Already stopped or in progress. Forcing ui close");
					}
					return;
				}

				m_IsStopping = true;

				// These services were given this NavigationService in StartWork; resetting them
				// keeps them from driving a navigation that is about to be disposed.
				m_AdorneredTooltipsManager.ResetScreenNavigation();
				m_GkCommandFactory.ResetScreenNavigationService();
				m_LanguageService.ResetToDefaultLanguage();

				if(m_ConfigurationSectionsPasswordController != null)
				{
					m_ConfigurationSectionsPasswordController.StopNavigationControl();
				}

				if(GasKit != null)
				{

					// Kept inside the GasKit check because Register runs only after the GasKit was
					// created.
					m_Managers2ServiceLocator.Unregister();
					m_ReactionManagerConfigurator.Remove(m_ReactionHelper);
					if(m_RevisionToConfigurationScreenController != null)
					{
						m_RevisionToConfigurationScreenController.Dispose();
					}

					(GasKit.ConfigurationManager.StationConfigurator.Items).CollectionChanged -= ItemsOnCollectionChanged;
					// Subscribing before Dispose means the Disposed event is caught even if
					// Dispose raises it at once; the stop finishes in GasKitOnDisposed.
					GasKit.Disposed += GasKitOnDisposed;
					GasKit.Dispose();
				}

				// Clearing the field makes DoSpecificCanCloseChecks allow close and Logout skip
				// the session dialog from now on.
				if(m_SessionService != null)
				{
					m_SessionService.Dispose();
					m_SessionService = null;
				}

				if(NavigationService != null)
				{
					NavigationService.CurrentItemChanged -= NavigationServiceOnCurrentItemChanged;
					NavigationService.Dispose();
				}

				// The tick handler is removed before Stop, and the field is cleared so a later
				// StartWork creates a new timer.
				if(m_CurrentTimeUpdateTimer != null)
				{
					m_CurrentTimeUpdateTimer.Tick -= CurrentTimeUpdateTimerOnTick;
					m_CurrentTimeUpdateTimer.Stop();
					m_CurrentTimeUpdateTimer = null;
				}

				m_FiscalRegErrorNotifier.Dispose();
				m_StartingScreenService.DisposeNavigationToStartingScreen();
				m_StatusService.Reset();
				m_GasKitNavigation.Dispose();

				// Without this, a later change to the station's language would still call
				// UpdateCurrentLanguage on a stopped screen.
				if(m_Station != null)
				{
					m_Station.SystemLanguage.ValueChanged -= SystemLanguageOnValueChanged;
				}
			}
		}

		/// <summary>
		/// Hands the final cleanup to the dispatcher, so GasKitOnWasDestroyed and the Disposed
		/// event run there.
		/// </summary>
		private void GasKitOnDisposed(object Sender, EventArgs Args)
		{
			m_Dispatcher.Invoke(GasKitOnWasDestroyed);
		}

		#endregion

		#region other

		/// <summary>
		/// Builds the session; the order is needed because each step reads what the one before
		/// created. The GasKit comes first, then the navigation, which the factories, the session
		/// service and the fiscal notifier all take. Registration into the container follows once
		/// these exist, and navigation to the starting screen comes last. If a GasKit already
		/// exists, it returns success at once and rebuilds nothing.
		/// </summary>
		public Result StartWork()
		{
			if(Logs.IsTrace(Log))
			{
				Logs.Trace(Log, "StartWork() - begin");
			}
			if(IsResume())
			{
				if(Logs.IsInfo(Log))
				{
					Logs.Info(Log, "Resuming");
				}
				return ResCode.cTrue_1661009921;
			}
			GasKit = m_GasKitFactory.CreateGasKit(m_GkAgentSalesManager, m_GkAgentConfigurator, m_GkDBaseGoodsAgent,
				m_GkAgentSupport, m_GkLogManager, m_GkModulesAgent, m_FiscalRegConfigManager, m_GasKitUiSettings,
				m_SystemInfo, m_GasKitInfo, m_WorkPlaceManager, m_AccessManager, m_StartingScreenService,
				m_PhpReporterService, m_Dispatcher, m_AsyncExecutorFactory, Log.AppLog().DuplicateAdd("GasKit"));

			UserName = GasKit.UserName;
			StartCurrentTime();
			// Must run before InitFactories and the session service, which all take
			// m_GasKitNavigation.
			InitNavigation();
			InitFactories();
			m_SessionService = m_SessionServiceFactory.Create(GasKit.ConfigurationManager,
				m_GasKitNavigation, m_AsyncExecutorFactory);
			m_RevisionToConfigurationScreenController =
				new RevisionToConfigurationScreenController(GasKit.ConfigurationManager,
					GasKit.ConfigurationManager, NavigationService, Log.DuplicateAdd("ConfigRevisionToSreen"));

			// Runs only after the factories and the session service are set, so the container
			// receives non-null instances.
			m_Managers2ServiceLocator.Register(GasKit, NavigationService, m_GasKitNavigation,
				m_ExecutorWithStatusFactory, m_ItemEditorCommandFactory, m_MeasurableEditorWithStatusFactory,
				m_BasketNotificationsHandlerFactory, m_SessionService, m_StartingScreenService, m_SoundEffectManager,
				m_SoundEffectService);

			// Added to the reaction manager here and removed by the same reference in
			// BeginWorkStoping.
			m_ReactionHelper = new ReactionResolver(m_GasKitNavigation, Log.DuplicateAdd("ReactionHelper"));
			m_ReactionManagerConfigurator.Add(m_ReactionHelper);

			m_AdorneredTooltipsManager.SetScreenNavigation(NavigationService);
			m_GkCommandFactory.SetScreenNavigationService(NavigationService);
			m_FiscalRegErrorNotifier = new FiscalRegErrorNotifier(GasKit.PosManager.FiscalRegsManager,
				m_GasKitStatusService, m_GasKitNavigation, m_UserRightsManager);

			// With no station yet, the language is applied once the station list changes. Example:
			// at start Items.Count is 0, so the handler is attached, and adding the first station
			// calls UpdateLanguageFromCurrentStation.
			if(GasKit.ConfigurationManager.StationConfigurator.Items.Count == 0)
			{
				GasKit.ConfigurationManager.StationConfigurator.Items.CollectionChanged += ItemsOnCollectionChanged;
			}
			else
			{
				UpdateLanguageFromCurrentStation();
			}

			m_CustomViewModelFactory.OnStartWork();
			// Last step, so the starting screen opens with the navigation, factories and container
			// registrations already in place.
			m_StartingScreenService.NavigateToStartingScreen(m_GasKitNavigation, GasKit.ConfigurationManager);
			if(Logs.IsTrace(Log))
			{
				Logs.Trace(Log, "StartWork() - end");
			}
			return ResCode.cTrue_1661009921;
		}

		/// <summary>
		/// Every change to the station list re-evaluates which station drives the language; the
		/// handler stays attached until the screen stops.
		/// </summary>
		private void ItemsOnCollectionChanged(object Sender, NotifyCollectionChangedEventArgs NotifyCollectionChangedEventArgs)
		{
			UpdateLanguageFromCurrentStation();
		}

		/// <summary>
		/// Binds the language to the station list only while it holds exactly one item. The old
		/// station's handler is always detached first, so a replaced station no longer drives the
		/// language. Example: count 1 gives subscribe and apply; a second station brings the count
		/// to 2, so the handler is detached and the method returns, leaving the current language as
		/// it was.
		/// </summary>
		private void UpdateLanguageFromCurrentStation()
		{
			if(m_Station != null)
			{
				m_Station.SystemLanguage.ValueChanged -= SystemLanguageOnValueChanged;
			}

			if(GasKit.ConfigurationManager.StationConfigurator.Items.Count != 1)
			{
				return;
			}

			// A null first entry leaves no handler attached and the language unchanged.
			m_Station = GasKit.ConfigurationManager.StationConfigurator.Items[0];
			if(m_Station == null)
			{
				return;
			}

			m_Station.SystemLanguage.ValueChanged += SystemLanguageOnValueChanged;
			UpdateCurrentLanguage();
		}

		private void SystemLanguageOnValueChanged(object Sender, EventArgs Args)
		{
			UpdateCurrentLanguage();
		}

		/// <summary>
		/// Copies the station's system language into the language service. It does nothing before
		/// navigation exists or while navigation is in Pos mode. Example: in Pos mode a station
		/// language change is ignored, and the current language stays as it was.
		/// </summary>
		private void UpdateCurrentLanguage()
		{
			if(m_LanguageService == null || m_Station == null)
			{
				return;
			}

			if(m_GasKitNavigation == null
				|| m_GasKitNavigation.CurrentMode.GetVal() == GasKitNavigationMode.Pos)
			{
				return;
			}
			m_LanguageService.SystemLanguage = m_Station.SystemLanguage.GetVal();
		}

		/// <summary>
		/// Final stop step on the dispatcher. It detaches the station-list and Disposed handlers
		/// and clears GasKit, so IsResume turns false and a later StartWork builds a new GasKit. It
		/// then marks the screen stopped and raises Disposed.
		/// </summary>
		private void GasKitOnWasDestroyed()
		{
			if(Logs.IsInfo(Log))
			{
				Logs.Info(Log, "GasKit destroyed");
			}
			GasKit.ConfigurationManager.StationConfigurator.Items.CollectionChanged -= ItemsOnCollectionChanged;
			GasKit.Disposed -= GasKitOnDisposed;
			GasKit = null;
			m_IsStopping = false;
			m_IsStopped = true;
			if(Logs.IsInfo(Log))
			{
				Logs.Info(Log, "Screen disposed");
			}
			OnDisposed();
		}

		protected virtual void OnDisposed()
		{
			// The handler is copied to a local first, so a subscriber removed between the null
			// check and the call cannot cause a null reference.
			EventHandler handler = Disposed;
			if(handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Needs GasKit and m_GasKitNavigation to be set already, so it runs after InitNavigation.
		/// Every factory comes from m_WorkingScreenFactories.
		/// </summary>
		private void InitFactories()
		{
			m_ExecutorWithStatusFactory = m_WorkingScreenFactories.CreatExecutorWithStatusFactory(m_AsyncExecutorFactory,
				m_GasKitStatusService);
			m_ItemEditorCommandFactory = m_WorkingScreenFactories.CreaItemEditorCommandFactory(GasKit.ConfigurationManager,
				m_Dispatcher, m_AsyncExecutorFactory, m_GasKitNavigation, m_GasKitStatusService, Log.DuplicateAdd("Command"));
			m_MeasurableEditorWithStatusFactory =
				m_WorkingScreenFactories.CreateMeasurableEditorWithStatusFactory(m_MeasurableEditorFactory,
					m_GasKitStatusService);
			m_BasketNotificationsHandlerFactory =
				m_WorkingScreenFactories.CreateBasketNotificationsHandlerFactory(GasKit.PosManager.FuelKindManager,
					GasKit.PosManager.FuelPumpsManager, GasKit.PosManager.SalesDepartmentsManager,
					m_MessageService, m_AsyncExecutorFactory, m_UiEnumLocalizator, m_GasKitNavigation);
		}

		/// <summary>
		/// A GasKit that still exists means StartWork already ran and the screen has not finished
		/// stopping.
		/// </summary>
		private bool IsResume()
		{
			return GasKit != null;
		}

		#endregion

		#region work-time

		/// <summary>
		/// A DispatcherTimer raises Tick on the dispatcher thread, so the CurrentTime change notice
		/// reaches bindings on the UI thread.
		/// </summary>
		private void StartCurrentTime()
		{
			m_CurrentTimeUpdateTimer = new System.Windows.Threading.DispatcherTimer();
			m_CurrentTimeUpdateTimer.Tick += CurrentTimeUpdateTimerOnTick;
			m_CurrentTimeUpdateTimer.Interval = TimeSpan.FromSeconds(1);
			m_CurrentTimeUpdateTimer.Start();
		}

		private void TimerEventHandler()
		{
			CurrentTime = DateTime.Now;
			RaisePropertyChanged("CurrentTime");
		}

		private void CurrentTimeUpdateTimerOnTick(object Sender, EventArgs Args)
		{
			TimerEventHandler();
		}

		#endregion

		#region navigation

		/// <summary>
		/// Creates one tree builder that the navigation service is built on and that
		/// BuildNavigation then fills, so both see the same tree. The password controller starts
		/// watching the service before the tree is filled. CurrentItemChanged is subscribed last,
		/// once the tree is complete.
		/// </summary>
		private void InitNavigation()
		{
			INavigationTreeBuilder navTreeBuilder = m_ScreenNavigationFactory.CreateNavigationTree(Log.AppLog().DuplicateAdd("Services.NavigationService.NavigationTree"));
			NavigationService = m_ScreenNavigationFactory.CreateScreenNavigationService(navTreeBuilder, m_NavigationHistoryLimit, Log.AppLog().DuplicateAdd("Services.NavigationService"));
			m_GasKitNavigation = m_GasKitNavigationFactory.CreateGasKitNavigation(NavigationService);

			m_ConfigurationSectionsPasswordController = new ConfigurationSectionsPasswordController(
				m_AsyncExecutorFactory, new SubTreeChangedChecker());
			m_ConfigurationSectionsPasswordController.StartNavigationControl(NavigationService);
			m_WorkingScreenNavigationFactory.BuildNavigation(navTreeBuilder, m_GasKitNavigation,
															GasKit, m_StartingScreenService, m_UiEnumLocalizator, m_UserRightsManager);
			NavigationService.CurrentItemChanged += NavigationServiceOnCurrentItemChanged;
		}

		/// <summary>
		/// Mirrors the screen type of the current navigation item into UiState, skipping an empty
		/// item or an item that has no screen.
		/// </summary>
		private void NavigationServiceOnCurrentItemChanged(object Sender, EventArgs Args)
		{
			if(NavigationService.CurrentItem == null)
			{
				return;
			}

			if(NavigationService.CurrentItem.Screen == null)
			{
				return;
			}

			m_UiState.SetUiScreen(NavigationService.CurrentItem.Screen.ScreenType);
		}

		#endregion

		#region fields

		// ReSharper disable once InconsistentNaming
		/// <summary>
		/// Timer for updating current time.
		/// </summary>
		private System.Windows.Threading.DispatcherTimer m_CurrentTimeUpdateTimer;

		private readonly IGkAgentSalesManager m_GkAgentSalesManager;
		private readonly IGkAgentConfigurator m_GkAgentConfigurator;
		private readonly IGkDBaseGoodsAgent m_GkDBaseGoodsAgent;
		private readonly IGkAgentSupport m_GkAgentSupport;
		private readonly IGkLogManager m_GkLogManager;
		private readonly IGkFiscalRegConfigManager m_FiscalRegConfigManager;
		private readonly IAccessManager m_AccessManager;
		private readonly IWorkPlaceManager m_WorkPlaceManager;
		private readonly IScreenNavigationFactory m_ScreenNavigationFactory;
		private readonly IGasKitStatusService m_GasKitStatusService;
		private readonly IReactionManagerConfigurator m_ReactionManagerConfigurator;
		private readonly IGasKitNavigationFactory m_GasKitNavigationFactory;
		private readonly IAsyncExecutorFactory m_AsyncExecutorFactory;
		private readonly IItemsCollectionViewFactory m_ItemsCollectionViewFactory;
		private readonly IAsyncMeasurableEditorFactory m_MeasurableEditorFactory;
		private readonly IDispatcherService m_Dispatcher;
		private readonly ILanguageService m_LanguageService;
		private readonly IStartingScreenService m_StartingScreenService;
		private readonly IUiState m_UiState;
		private readonly IGkModulesAgent m_GkModulesAgent;
		private readonly IGasKitUiSettings m_GasKitUiSettings;
		private readonly IStatusService m_StatusService;
		private readonly IGasKitFactory m_GasKitFactory;

		/// <summary>
		/// Null until InitNavigation; UpdateCurrentLanguage checks for this because station events
		/// can fire before or after it exists.
		/// </summary>
		private IGasKitNavigation m_GasKitNavigation;
		/// <summary>
		/// Created in InitNavigation and stopped in BeginWorkStoping, which checks it for null.
		/// </summary>
		private ConfigurationSectionsPasswordController m_ConfigurationSectionsPasswordController;
		private readonly Managers2ServiceLocatorRegistrator m_Managers2ServiceLocator;
		private readonly WorkingScreenNavigationFactory m_WorkingScreenNavigationFactory;
		private readonly ILocalizedMessageService m_LocalizedMessageService;
		private readonly IAdorneredTooltipsManagerWithNavigation m_AdorneredTooltipsManager;
		private readonly IKeyboardNavigation m_KeyboardNavigation;
		private readonly IShowMessageBox m_ShowMessageBox;

		private readonly ICustomViewModelFactory m_CustomViewModelFactory;
		private readonly ISystemInfo m_SystemInfo;
		private readonly IGasKitInfo m_GasKitInfo;
		private readonly IUserRightsManager m_UserRightsManager;
		private readonly IGkCommandFactoryController m_GkCommandFactory;
		private readonly IUIEnumLocalizator m_UiEnumLocalizator;
		private readonly IWorkingScreenFactories m_WorkingScreenFactories;
		private readonly DispatcherEditableValue<GasKitWorkStates> m_WorkState = new DispatcherEditableValue<GasKitWorkStates>();
		private readonly ISessionServiceFactory m_SessionServiceFactory;
		private readonly ISoundEffectManager m_SoundEffectManager;
		private readonly ISoundEffectService m_SoundEffectService;
		private readonly IMessageService m_MessageService;
		private readonly PhpReporterService m_PhpReporterService;
		/// <summary>
		/// Set in InitFactories, so null until StartWork has passed InitNavigation.
		/// </summary>
		private IExecutorWithStatusFactory m_ExecutorWithStatusFactory;
		private IItemEditorCommandFactory m_ItemEditorCommandFactory;
		private IBackgroundMeasurableEditorWithStatusFactory m_MeasurableEditorWithStatusFactory;
		
		/// <summary>
		/// Created in StartWork and disposed in BeginWorkStoping only while a GasKit exists.
		/// </summary>
		private RevisionToConfigurationScreenController m_RevisionToConfigurationScreenController;
		private ReactionResolver m_ReactionHelper;
		private ISessionService m_SessionService;
		private IFiscalRegErrorNotifier m_FiscalRegErrorNotifier;
		/// <summary>
		/// Set only by GasKitOnWasDestroyed, together with clearing m_IsStopping.
		/// </summary>
		private bool m_IsStopped;
		/// <summary>
		/// True from the start of BeginWorkStoping until the GasKit reports Disposed; blocks a
		/// second stop.
		/// </summary>
		private bool m_IsStopping;
		/// <summary>
		/// The one station whose SystemLanguage handler is attached; it can still reference an old
		/// station after the list stops holding exactly one item.
		/// </summary>
		private IStation m_Station;
		private IBasketNotificationsHandlerFactory m_BasketNotificationsHandlerFactory;

		#endregion
	}
}
