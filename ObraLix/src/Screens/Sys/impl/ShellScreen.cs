namespace ObraLix.Screens.Sys.impl
{
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;

	using Catel;
	using Catel.Data;
	using Catel.Diagnostics;
	using Catel.Windows;
	using CoreCli.Log;
	using CoreCs.Containers;
	using CoreCs.Services;
	using CoreCs.Sys;
	using CoreCs.Tasks.Executor;

	using VelveTo.Authorization;
	using VelveTo.LogProvider;

	using ObraLix.Helpers;
	using ObraLix.Models.AccessManager;
	using ObraLix.Models.SoundEffectManager;
	using ObraLix.Models.TheChief;
	using ObraLix.Models.TheChief.factories;
	using ObraLix.Models.TheChief.impl;
	using ObraLix.Screens.Common;
	using ObraLix.Services.KeyboardNavigation;
	using ObraLix.Services.KeyboardNavigation.impl;
	using ObraLix.Services.Localization;
	using ObraLix.Services.Message;
	using ObraLix.Services.SoundEffectService;
	using ObraLix.Services.StartingScreen;
	using ObraLix.Screens.Navigation;

	using LibCsBaseControls.Common;

	using LibCsControls.OnScreenKeyboard;

	using LibCsServices.KeyboardNavigation;
	using LibCsServices.ScreenNavigation;
	using CoreCs.Values.common.Value;

	using ResCodes = CoreCli.ResCode;

	/// <summary>
	/// Shell screen
	/// </summary>
	public class ShellScreen : GkScreenBase, IShellScreen
	{
#pragma warning disable 169, 414
		/// <summary>
		///  Register the CurrentScreen property so it is known in the class.
		/// </summary>
		public static readonly PropertyData CurrentScreenProperty = RegisterProperty(
			"CurrentScreen",
			typeof(IScreen),
			null,
			null,
			true,
			true);

		public static readonly PropertyData CanWorkProperty = RegisterProperty<ShellScreen, bool>(
			Model => Model.CanWork,
			false,
			CanWorkPropertyChangedHandler,
			true,
			true);
#pragma warning restore 169, 414
		public bool AllowForcedClosing;
		private event EventHandler GkDisposed;

		private readonly IScreensFactory m_ScreensFactory;
		private readonly IKeyboardNavigation m_KeyboardNavigation;
		private readonly IUpdatableKeyboardManager m_KeyboardManager;
		private readonly ILanguageService m_LanguageService;
		private readonly IDispatcherService m_DispatcherService;
		private readonly IGkLogManager m_GkLogManager;
		private readonly IOnScreenKeyboardServiceConfigurator m_OnScreenKeyboardServiceConfigurator;
		private readonly ILocalizedMessageService m_LocalizedMessageService;
		private IUiState m_UiState;
		private ISystemInfo m_SystemInfo;
		private IGasKitUiSettings m_GasKitUiSettings;
		private IStartingScreenService m_StartingScreenService;
		private ISoundEffectManager m_SoundEffectManager;
		private ISoundEffectService m_SoundEffectService;

		private IDisposable m_KeyboardLock;

		private readonly IExecutor<IAccessManager, CoreCli.Result> m_StartAccessManagerExecutor;
		private readonly IExecutor<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUserToken>, CoreCli.Result> m_UserLoggedOutExecutor;

		/// <summary>
		/// Construcotr
		/// </summary>
		/// <param name="TheChiefFactory">TheChiefFactory</param>
		/// <param name="ScreensFactory">ScreensFactory</param>
		/// <param name="KeyboardNavigation">KeyboardNavigation</param>
		/// <param name="GasKitHotKeysManager">KeyboardManager</param>
		/// <param name="LanguageService">LanguageService</param>
		/// <param name="DispatcherService">Dispatcher</param>
		/// <param name="ExecutorFactory">ExecutorFactory</param>
		/// <param name="OnScreenKeyboardServiceConfigurator">OnScreenKeyboardServiceConfigurator</param>
		/// <param name="Log">Log</param>
		/// <param name="LocalizedMessageService">LocalizedMessageService</param>
		public ShellScreen(
			ITheChiefFactory TheChiefFactory,
			IScreensFactory ScreensFactory,
			IKeyboardNavigation KeyboardNavigation,
			IGasKitHotKeysManager GasKitHotKeysManager,
			ILanguageService LanguageService,
			IDispatcherService DispatcherService,
			CoreCs.Tasks.Executor.IAsyncExecutorFactory ExecutorFactory,
			IOnScreenKeyboardServiceConfigurator OnScreenKeyboardServiceConfigurator,
			ILog Log,
			ILocalizedMessageService LocalizedMessageService)
				: base(UiScreens.screen_COMMON_SHELL, Log)
		{
			// Validate for developers
			Argument.IsNotNull("OnScreenKeyboardServiceConfigurator", OnScreenKeyboardServiceConfigurator);
			Argument.IsNotNull("TheChiefFactory", TheChiefFactory);
			Argument.IsNotNull("ScreensFactory", ScreensFactory);
			Argument.IsNotNull("KeyboardManager", GasKitHotKeysManager);
			Argument.IsNotNull("KeyboardNavigation", KeyboardNavigation);
			Argument.IsNotNull("LanguageService", LanguageService);
			Argument.IsNotNull("DispatcherService", DispatcherService);
			Argument.IsNotNull("Log", Log);
			Argument.IsNotNull("LocalizedMessageService", LocalizedMessageService);

			m_ScreensFactory = ScreensFactory;
			m_KeyboardNavigation = KeyboardNavigation;
			m_KeyboardManager = (IUpdatableKeyboardManager)GasKitHotKeysManager;
			m_LanguageService = LanguageService;
			m_DispatcherService = DispatcherService;
			m_GkLogManager = new FakeLogManager();
			m_OnScreenKeyboardServiceConfigurator = OnScreenKeyboardServiceConfigurator;
			m_LocalizedMessageService = LocalizedMessageService;

			m_StartAccessManagerExecutor = ExecutorFactory.Create<IAccessManager>(
					StartAccessManagerProc,
					"StartAccessManager");

			m_UserLoggedOutExecutor = ExecutorFactory.Create<CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUserToken>>(
				UserLoggedOutProc,
				"UserLoggedOut");

			InitTheChief(TheChiefFactory, Log);

			IoC.Instance.RegisterInstance(typeof(IGasKitUiSettings), m_GasKitUiSettings, null);
		}

		/// <summary>
		/// Restrics UI operations
		/// </summary>
		public bool CanWork
		{
			get { return GetValue<bool>(CanWorkProperty); }
			private set { SetValue(CanWorkProperty, value); }
		}

		/// <summary>
		/// The Chief (GAS agent)
		/// </summary>
		public ITheChief TheChief { get; private set; }

		/// <summary>
		/// Access manager
		/// </summary>
		public IAccessManager AccessManager { get; private set; }

		/// <summary>
		/// User rights manager
		/// </summary>
		public IUserRightsManager UserRightsManager { get; private set; }

		/// <summary>
		/// Current screen
		/// </summary>
		public IScreen CurrentScreen
		{
			get { return GetValue<IScreen>(CurrentScreenProperty); }
			private set { SetValue(CurrentScreenProperty, value); }
		}

		/// <summary>
		/// Is disposing
		/// </summary>
		public bool IsDisposing { get; private set; }

		/// <summary>
		/// Is disposed
		/// </summary>
		public bool IsDisposed { get; private set; }

		/// <summary>
		/// Disposed event
		/// </summary>
		public event EventHandler Disposed
		{
			add { GkDisposed += value; }
			remove { GkDisposed -= value; }
		}

		/// <summary>
		/// Calls on destroy
		/// </summary>
		protected override void DestroyedInt()
		{
			// Clear references
			IoC.Instance.RemoveType(typeof(IGasKitUiSettings), null);
		}

		/// <summary>
		/// Calls on close
		/// </summary>
		protected override void OnClose()
		{
			Logs.Info(Log, "Close()");

			if (IsDisposing && AllowForcedClosing)
			{
				Logs.Info(Log, "Close() - forcing close");
				OnDisposed();
				return;
			}

			IsDisposing = true;

			if (CanWork
				&& AccessManager != null
				&& AccessManager.UserToken.GetVal())
			{
				// Log out user
				CanWork = false;
				m_UserLoggedOutExecutor.Run(AccessManager.UserToken.GetVal());
				return;
			}
			else
			{
				CanWork = false;
				// Working screen might be silently closed here

				if (CurrentScreen is IWorkingScreen)
				{
					DisposeWorkingScreen();
				}
				else
				{
					DisposeTheChief();
				}
			}

			if (m_KeyboardLock != null)
			{
				m_KeyboardLock.Dispose();
			}
		}

		/// <summary>
		/// Close with confirmation
		/// </summary>
		public void CloseWithConfirmation()
		{
			if (CurrentScreen is IWorkingScreen)
			{
				var checkResult = CurrentScreen.CheckCanClose();
				if (checkResult)
				{
					CurrentScreen.Close();
					if (CheckCanClose())
					{
						Close();
					}
				}
			}
			else
			{
				if (m_LocalizedMessageService.ShowDialog(
					UIMessages.CloseApplicationConfirmation,
					FocusElement.Yes)
					&& CheckCanClose())
				{
					Close();
				}
			}
		}

		/// <summary>
		/// Calls on open
		/// </summary>
		protected override void OnOpen()
		{
			// Show connection screen
			ShowConnectionScreen();
		}

		/// <summary>
		/// Initialize The chief
		/// </summary>
		/// <param name="TheChiefFactory">The chief factory</param>
		/// <param name="Log">Log</param>
		private void InitTheChief(ITheChiefFactory TheChiefFactory, ILog Log)
		{
			// Init The chief
			TheChief = TheChiefFactory.CreateTheChief();

			// Init The chief access manager
			AccessManager = TheChief.AccessManager;

			// Init user rights manager
			UserRightsManager = new UserRightsManager(TheChief.AccessManager, Log.DuplicateAdd("UserRightsManager"));

			m_UiState = TheChief;
			m_SystemInfo = TheChief;
			m_GasKitUiSettings = TheChief;
			m_StartingScreenService = TheChief.StartingScreenService;
			m_SoundEffectManager = TheChief.SoundEffectManager;
			m_SoundEffectService = TheChief.SoundEffectService;

			StartListenAuthorizationEvents();
		}

		/// <summary>
		/// Start access manager procedure
		/// </summary>
		/// <param name="AccessManager">AccessManager</param>
		private CoreCli.Result StartAccessManagerProc(IAccessManager AccessManager)
		{
			if (AccessManager == null)
			{
				Logs.Error(Log, "StartAccessManagerProc - AccessManager is null");
				return ResCodes.NullRef.Cli();
			}

			var startRes = AccessManager.StartAgent();
			Logs.Info(Log, "Start AccessManager: {0}", startRes);
			return startRes;
		}

		/// <summary>
		/// Start listen authorization events
		/// </summary>
		private void StartListenAuthorizationEvents()
		{
			// Init event handlers
			TheChief.Paused += TheChiefOnPaused;
			TheChief.ReConfigured += TheChiefOnReConfigured;
			TheChief.Resumed += TheChiefOnResumed;
			TheChief.Stoped += TheChiefOnStoped;
			TheChief.Destroyed += TheChiefOnDestroyed;
			TheChief.SystemLaguageChanged += TheChiefOnSystemLaguageChanged;

			TheChief.AccessManager.LoggedIn += AccessManagerOnLoggedIn;
			TheChief.AccessManager.LoggedOut += AccessManagerOnLoggedOut;
			TheChief.AccessManager.UsersListChanged += AccessManagerOnUsersListChanged;

			TheChief.GkHotKeysManager.ItemsChanged += GkHotKeysManagerOnItemsChanged;

			m_StartAccessManagerExecutor.Run(AccessManager);
		}

		/// <summary>
		/// Stop listen authorization events
		/// </summary>
		private void StopListentAuthorizationEvents()
		{
			TheChief.Destroyed -= TheChiefOnDestroyed;
			TheChief.Stoped -= TheChiefOnStoped;
			TheChief.ReConfigured -= TheChiefOnReConfigured;
			TheChief.Paused -= TheChiefOnPaused;
			TheChief.Resumed -= TheChiefOnResumed;
			TheChief.SystemLaguageChanged -= TheChiefOnSystemLaguageChanged;

			TheChief.AccessManager.LoggedIn -= AccessManagerOnLoggedIn;
			TheChief.AccessManager.LoggedOut -= AccessManagerOnLoggedOut;
			TheChief.AccessManager.UsersListChanged -= AccessManagerOnUsersListChanged;

			TheChief.GkHotKeysManager.ItemsChanged -= GkHotKeysManagerOnItemsChanged;
		}

		/// <summary>
		/// Menu items changed handler
		/// </summary>
		/// <param name="Sender">Sender</param>
		/// <param name="Args">Args</param>
		private void GkHotKeysManagerOnItemsChanged(object Sender, EventArgs Args)
		{
			m_DispatcherService.Invoke(OnHotkeysUpdated);
		}

		/// <summary>
		/// On HotKeys updated
		/// </summary>
		/// <remarks> Resache hotkeys to the HotKeys manager</remarks>
		private void OnHotkeysUpdated()
		{
			if (Logs.IsTrace(Log))
			{
				Logs.Trace(Log, "HotKeys updated");
			}

			m_KeyboardManager.Sync(TheChief.GkHotKeysManager);
			ConfigOnScreenKeyboardService();
			m_KeyboardNavigation.UpdateHandlers();
		}

		/// <summary>
		/// On system language changed handler
		/// </summary>
		/// <param name="Sender">Sender</param>
		/// <param name="Args">Args</param>
		private void TheChiefOnSystemLaguageChanged(object Sender, EventArgs Args)
		{
			if (Logs.IsTrace(Log))
			{
				Logs.Trace(Log, "Language changed - {0}", TheChief.SystemLaguage);
			}

			m_LanguageService.SetDefaultLanguage(TheChief.SystemLaguage);
			m_LanguageService.SystemLanguage = TheChief.SystemLaguage;
		}

		/// <summary>
		/// On TheChief resumed handler
		/// </summary>
		/// <param name="Sender">Sender</param>
		/// <param name="Args">Args</param>
		private void TheChiefOnResumed(object Sender, EventArgs Args)
		{
			if (Logs.IsTrace(Log))
			{
				Logs.Trace(Log, "TheChiefOnResumed() - CanWork: true");
			}

			CanWork = true;
		}

		/// <summary>
		/// On TheChef stoped handler
		/// </summary>
		/// <param name="Sender">Sender</param>
		/// <param name="Args">Args</param>
		private void TheChiefOnStoped(object Sender, EventArgs Args)
		{
			if (Logs.IsTrace(Log))
			{
				Logs.Trace(Log, "TheChiefOnStoped() - CanWork: false");
			}

			CanWork = false;

			// Always show connection screen
			// User has to reconfigure agent to authorize again
			m_DispatcherService.Invoke(ShowConnectionScreen);
		}

		/// <summary>
		/// On TheChef destroyed
		/// </summary>
		/// <param name="Sender">Sender</param>
		/// <param name="Args">Args</param>
		private void TheChiefOnDestroyed(object Sender, EventArgs Args)
		{
			if (Logs.IsTrace(Log))
			{
				Logs.Trace(Log, "TheChiefOnDestroyed() - CanWork: false");
			}

			CanWork = false;
			m_DispatcherService.Invoke(StopListentAuthorizationEvents);
		}

		/// <summary>
		/// On TheChef paused handler
		/// </summary>
		/// <param name="Sender">Sender</param>
		/// <param name="Args">Args</param>
		private void TheChiefOnPaused(object Sender, EventArgs Args)
		{
			if (Logs.IsTrace(Log))
			{
				Logs.Trace(Log, "TheChiefOnPaused() - CanWork: false");
			}

			CanWork = false;
		}

		/// <summary>
		/// On TheChef reconfigured handler
		/// </summary>
		/// <param name="Sender">Sender</param>
		/// <param name="Args">Args</param>
		private void TheChiefOnReConfigured(object Sender, EventArgs Args)
		{
			CanWork = true;
			if (Logs.IsTrace(Log))
			{
				Logs.Trace(Log, "TheChiefOnPaused() - CanWork: true");
			}
		}

		/// <summary>
		/// User logged out handler
		/// </summary>
		/// <param name="Sender">Sender</param>
		/// <param name="UpdateEventArgs">UpdateEventArgs</param>
		private void AccessManagerOnLoggedOut(object Sender, UserUpdateEventArgs UpdateEventArgs)
		{
			m_DispatcherService.Invoke(OnUserLoggedOut);
		}

		/// <summary>
		/// User logged in handler
		/// </summary>
		/// <param name="Sender">Sender</param>
		/// <param name="UpdateEventArgs">Event args</param>
		private void AccessManagerOnLoggedIn(object Sender, UserUpdateEventArgs UpdateEventArgs)
		{
			m_DispatcherService.Invoke(OnUserLoggedIn);
		}

		/// <summary>
		/// Users list changed handler
		/// </summary>
		/// <param name="Sender">Sender</param>
		/// <param name="UpdateEventArgs">Event args</param>
		private void AccessManagerOnUsersListChanged(object Sender, EventArgs UpdateEventArgs)
		{
			using (Log.TraceRegion("AccessManagerOnUsersListChanged()"))
			{
				if (AccessManager.IsWorkplaceEmpty() == false)
				{
					// Some user logged in - wait a bit for LoginIn event
					if (Logs.IsTrace(Log))
					{
						Logs.Trace(Log, "AccessManagerOnUsersListChanged() - Work place is not empty. Waiting for LoggedIn event");
					}
					return;
				}

				if (IsDisposing == false)
				{
					if (Logs.IsTrace(Log))
					{
						Logs.Trace(Log, "AccessManagerOnUsersListChanged() - Work place is empty. Show Auth screen");
					}
					m_DispatcherService.Invoke(ShowAuthenticationScreen);
				}
			}
		}

		/// <summary>
		/// Config on screen service
		/// </summary>
		private void ConfigOnScreenKeyboardService()
		{
			var keyboardTypesImporting = new List<KeyboardTypes>
				{
					KeyboardTypes.Rus,
					KeyboardTypes.En
				};

			m_OnScreenKeyboardServiceConfigurator.ConfigLanguages(keyboardTypesImporting);
		}

		/// <summary>
		/// User logged in
		/// </summary>
		private void OnUserLoggedIn()
		{
			using (Log.TraceRegion("OnUserLoggedIn()"))
			{
				ShowWorkingScreen();
				return;
			}
		}

		/// <summary>
		/// User logged out
		/// </summary>
		private void OnUserLoggedOut()
		{
			using (Log.TraceRegion("OnUserLoggedOut()"))
			{
				if (CurrentScreen is IWorkingScreen)
				{
					DisposeWorkingScreen();
				}

				if (IsDisposing)
				{
					DisposeTheChief();
				}
				else
				{
					ShowAuthenticationScreen();
				}
			}
		}

		/// <summary>
		/// User logged out procedure
		/// </summary>
		/// <param name="UserToken">User token</param>
		/// <returns>Result code</returns>
		private CoreCli.Result UserLoggedOutProc(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUserToken> UserToken)
		{
			return AccessManager.UserLogOff(UserToken);
		}

		/// <summary>
		/// Show connection screen
		/// </summary>
		private void ShowConnectionScreen()
		{
			using (Log.TraceRegion("ShowConnectionScreen()"))
			{
				ShowScreen(m_ScreensFactory.CreateConnectionScreen(TheChief));
				m_UiState.SetUiScreen(GetCurrentScreenType());
			}
		}

		/// <summary>
		/// Show authentication screen
		/// </summary>
		private void ShowAuthenticationScreen()
		{
			using (Log.TraceRegion("ShowAuthenticationScreen()"))
			{
				GarbageCollector.CollectAndFinalizeAll();
				ControlsTracker.Instance.WriteToLog(SystemLogs.LiveGkUiElements);
				ShowScreen(m_ScreensFactory.CreateAuthenticationScreen());
				m_UiState.SetUiScreen(GetCurrentScreenType());
			}
		}

		/// <summary>
		/// Get current screen type
		/// </summary>
		/// <returns>Screen type</returns>
		private int GetCurrentScreenType()
		{
			if (CurrentScreen != null)
			{
				return CurrentScreen.ScreenType;
			}

			return (Int32)UiScreens.screen_COMMON_CONNECTION;
		}

		/// <summary>
		/// Show working screen
		/// </summary>
		private void ShowWorkingScreen()
		{
			using (Log.TraceRegion("ShowWorkingScreen()"))
			{
				ShowScreen(
					m_ScreensFactory.CreateWorkingScreen(
						TheChief.GkAgentSalesManager,
						TheChief.GkAgentConfigurator,
						TheChief.GkDBaseGoodsAgent,
						TheChief.GkAgentSupport,
						TheChief.GkFiscalRegConfigManager,
						TheChief.WorkPlaceManager,
						m_GkLogManager,
						AccessManager,
						UserRightsManager,
						m_UiState,
						TheChief.GkModulesAgent,
						m_GasKitUiSettings,
						m_SystemInfo,
						TheChief.GasKitInfo,
						m_StartingScreenService,
						m_SoundEffectManager,
						m_SoundEffectService));
			}
		}

		/// <summary>
		/// Navigate to screen
		/// </summary>
		/// <param name="NewScreen">New screen</param>
		private void ShowScreen(IScreen NewScreen)
		{
			if (Logs.IsTrace(Log))
			{
				Logs.Trace(Log, "ShowScreen() - begin");
			}
			// Check screen
			var screenCheck = NewScreen.CheckCanOpen(null, ScreenPositions.Normal);
			if (!screenCheck)
			{
				if (Logs.IsWarning(Log))
				{
					Logs.Warning(Log, "ShowScreen() - failed to open screen: {0}", screenCheck);
				}
				NewScreen.Dispose();
				return;
			}

			// Open screen
			NewScreen.Open(null, ScreenPositions.Normal);

			// Override current screen
			var lastScreen = CurrentScreen;
			CurrentScreen = NewScreen;

			// Dispose last screen if as needed
			if (lastScreen != null)
			{
				if ((lastScreen is IWorkingScreen) == false)
				{
					lastScreen.Close();
				}
				lastScreen.Dispose();
			}

			if (Logs.IsTrace(Log))
			{
				Logs.Trace(Log, "ShowScreen() - end");
			}
		}

		/// <summary>
		/// Dispose working screen
		/// </summary>
		private void DisposeWorkingScreen()
		{
			using (Log.TraceRegion("DisposeWorkingScreen()"))
			{
				var workingScreen = CurrentScreen as IWorkingScreen;
				if (workingScreen == null)
				{
					if (Logs.IsWarning(Log))
					{
						Logs.Warning(Log, "Active screen is not a working screen - {0}", CurrentScreen.ScreenType);
					}
					return;
				}

				workingScreen.Disposed += WorkingScreenOnDisposed;
				workingScreen.Dispose();

				if (Logs.IsInfo(Log))
				{
					Logs.Info(Log, "Pending working screen close");
				}
			}
		}

		/// <summary>
		/// Working screen disposed handler
		/// </summary>
		/// <param name="Sender">Sender</param>
		/// <param name="Args">Args</param>
		private void WorkingScreenOnDisposed(object Sender, EventArgs Args)
		{
			if (Logs.IsTrace(Log))
			{
				Logs.Trace(Log, "WorkingScreenOnDisposed()");
			}

			var workingScreen = Sender as IWorkingScreen;
			if (workingScreen == null)
			{
				if (Logs.IsError(Log))
				{
					Logs.Error(Log, "Sender is not a WorkingScreen");
				}
				return;
			}

			workingScreen.Disposed -= WorkingScreenOnDisposed;

			if (IsDisposing)
			{
				if (Logs.IsTrace(Log))
				{
					Logs.Trace(Log, "Disposing TheChief");
				}
				DisposeTheChief();
			}

			if (Logs.IsTrace(Log))
			{
				Logs.Trace(Log, "Not closing ShellScreen");
			}
		}

		/// <summary>
		/// Dispose the chief
		/// </summary>
		private void DisposeTheChief()
		{
			if (Logs.IsTrace(Log))
			{
				Logs.Trace(Log, "Begin TheChief dispose");
			}

			TheChief.Disposed += TheChiefOnDisposed;
			TheChief.Dispose();
		}

		/// <summary>
		/// The chief disposed handler
		/// </summary>
		/// <param name="Sender">Sender</param>
		/// <param name="Args">Args</param>
		private void TheChiefOnDisposed(object Sender, EventArgs Args)
		{
			IsDisposing = false;
			IsDisposed = true;
			TheChief.Disposed -= TheChiefOnDisposed;

			if (Logs.IsInfo(Log))
			{
				Logs.Info(Log, "TheChief disposed");
			}

			m_DispatcherService.Invoke(OnDisposed);
		}

		/// <summary>
		/// Invokes when dispose is done
		/// </summary>
		protected virtual void OnDisposed()
		{
			var handler = GkDisposed;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// CanWork property changed handler
		/// </summary>
		/// <param name="ShellScreen">ShellScreen</param>
		/// <param name="Args">Args</param>
		private static void CanWorkPropertyChangedHandler(ShellScreen ShellScreen, AdvancedPropertyChangedEventArgs Args)
		{
			if (Args.IsNewValueMeaningful == false)
			{
				return;
			}

			if (ShellScreen.m_KeyboardLock != null)
			{
				ShellScreen.m_KeyboardLock.Dispose();
				ShellScreen.m_KeyboardLock = null;
			}

			if (ShellScreen.CanWork == false)
			{
				var keyboardLock = ShellScreen.m_KeyboardNavigation.LockKeyboardNavigation();
				ShellScreen.m_KeyboardLock = keyboardLock;
			}
		}
	}
}
