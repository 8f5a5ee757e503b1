/*
 * Determines which screen the current user starts on and navigates there. The value is re-read
 * from the starting screen source when that source changes, when a user logs in, and when the user
 * changes, and it is published with change notifications. Navigation begins with
 * NavigateToStartingScreen, which waits until the configuration agent is ready. On first launch it
 * shows configuration with a first-launch modal and moves to the POS starting screen only after
 * that modal is replaced. NavigateToCurrentStartingScreen needs the navigation object stored by
 * that earlier call.
 */
namespace ObraLix.Services.StartingScreen {
    using System;

    using CoreCli;
    using CoreCli.Log;

    using CoreCs;
    using CoreCs.Values.common.Value;

    using VelveTo.UiChief;

    using ObraLix.Models.AccessManager;
    using ObraLix.Models.Configuration.Manager;
    using ObraLix.Screens.Configuration;
    using ObraLix.Screens.Navigation;
    using ObraLix.Screens.Pos.LegacySales;

    using LibCommonCs.Observable;

    internal class StartingScreenService : ObservableObject, IStartingScreenService {
        #region Fields

        readonly VelveTo.UiChief.IGkStartingScreenService m_GkStartingScreenService;
        readonly IAccessManager m_AccessManager;
        readonly ILog m_Log;

        /// <summary>
        /// Both fields are null until NavigateToStartingScreen stores them, and
        /// DisposeNavigationToStartingScreen nulls them again.
        /// </summary>
        IGasKitNavigation m_GasKitNavigation;
        IConfigurationManager m_ConfigurationManager;

        /// <summary>
        /// Keeps its default value until UpdateStartingScreen obtains a defined screen.
        /// </summary>
        TUserScreen m_StartingScreen;

        #endregion

        #region Constructors

        public StartingScreenService(
            VelveTo.UiChief.IGkStartingScreenService GkStartingScreenService, 
            IAccessManager AccessManager, 
            ILog Log) {
            Catel.Argument.IsNotNull("GkStartingScreenService", GkStartingScreenService);
            Catel.Argument.IsNotNull("AccessManager", AccessManager);
            Catel.Argument.IsNotNull("Log", Log);

            m_Log = Log;

            m_GkStartingScreenService = GkStartingScreenService;
            m_GkStartingScreenService.Changed += OnGkStartingScreenServiceChanged;

            m_AccessManager = AccessManager;
            m_AccessManager.LoggedIn += AccessManagerOnLoggedIn;
            m_AccessManager.UserChanged += AccessManagerOnUserChanged;

            // Runs once at construction so a user already logged in gets a starting screen without
            // waiting for an event.
            UpdateStartingScreen();
        }
        #endregion

        #region IStartingScreenService

        public TUserScreen StartingScreen {
            get { return m_StartingScreen; }
            // IsPosScreen is derived from this value, so both notifications are raised on every
            // assignment.
            private set {
                m_StartingScreen = value;
                RaisePropertyChanged(() => StartingScreen);
                RaisePropertyChanged(() => IsPosScreen);
            }
        }

        public bool IsPosScreen {
            get {
                switch (StartingScreen) {
                    case TUserScreen.USMainMenu:
                    case TUserScreen.USSales:
                    case TUserScreen.USLegacySales:
                        return true;

                    case TUserScreen.USConfigurator:
                        return false;

                    default: // Unknown
                        return false;
                }
            }
        }

        /// <summary>
        /// Removes only the three subscriptions made in the constructor. Navigation subscriptions
        /// are released by DisposeNavigationToStartingScreen.
        /// </summary>
        public void Dispose() {
            m_GkStartingScreenService.Changed -= OnGkStartingScreenServiceChanged;
            m_AccessManager.LoggedIn -= AccessManagerOnLoggedIn;
            m_AccessManager.UserChanged -= AccessManagerOnUserChanged;
        }

        /// <summary>
        /// Each handler is detached before its reference is dropped, so a later event cannot reach
        /// this service.
        /// </summary>
        public void DisposeNavigationToStartingScreen() {
            if(m_ConfigurationManager != null)
            {
                m_ConfigurationManager.IsAgentReadyChanged -= ConfigurationManagerIsAgentReadyChanged;
                m_ConfigurationManager = null;
            }

            if(m_GasKitNavigation != null)
            {
                m_GasKitNavigation.CurrentModalScreen.ValueChanged -= CurrentModalScreenChanged;
                m_GasKitNavigation = null;
            }
        }

        /// <summary>
        /// The subscription is made before IsAgentReady is read, so a change to ready after the
        /// check still reaches the handler. If the agent is already ready, navigation happens
        /// immediately.
        /// </summary>
        public void NavigateToStartingScreen(
            IGasKitNavigation GasKitNavigation, 
            IConfigurationManager ConfigurationManager) {
            Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Catel.Argument.IsNotNull("ConfigurationManager", ConfigurationManager);

            m_ConfigurationManager = ConfigurationManager;
            m_GasKitNavigation = GasKitNavigation;

            m_ConfigurationManager.IsAgentReadyChanged += ConfigurationManagerIsAgentReadyChanged;

            if(m_ConfigurationManager.IsAgentReady) {
                OnAgentIsReady();
            }
        }

        /// <summary>
        /// For POS screens, the returned Result is the SystemInit result when NeedSysInit is true,
        /// and only the window navigation result is logged. The Configurator screen never opens
        /// SystemInit, and an unknown screen returns GeneralError.
        /// </summary>
        public Result NavigateToCurrentStartingScreen(bool NeedSysInit) {
            Result res;

            switch (StartingScreen) {
                case TUserScreen.USLegacySales:
                    // If the legacy sales screen is already current, the method returns early and
                    // SystemInit is not opened.
                    if(m_GasKitNavigation.CurrentScreen.Value is ILegacySalesScreen) {
                        return ResCode.ScreenAlreadyCreated;
                    }
                    res = m_GasKitNavigation.Window.Pos.LegacySales();
                    Logs.Info(m_Log, "Navigate to LegacySales: {0}", res);

                    if(NeedSysInit) {
                        res = m_GasKitNavigation.Modal.Pos.SystemInit();
                    }

                    break;

                case TUserScreen.USSales:
                    res = m_GasKitNavigation.Window.Pos.Sales();
                    Logs.Info(m_Log, "Navigate to Sales: {0}", res);

                    if(NeedSysInit) {
                        res = m_GasKitNavigation.Modal.Pos.SystemInit();
                    }

                    break;

                case TUserScreen.USMainMenu:
                    res = m_GasKitNavigation.Window.Pos.Pos();
                    Logs.Info(m_Log, "Navigate to MainMenu: {0}", res);

                    if(NeedSysInit) {
                        res = m_GasKitNavigation.Modal.Pos.SystemInit();
                    }

                    break;

                case TUserScreen.USConfigurator:
                    res = m_GasKitNavigation.Window.Cfg.Configuration();
                    Logs.Info(m_Log, "Navigate to Configuration: {0}", res);
                    break;

                default:
                    res = ResCode.GeneralError;
                    Logs.Error(m_Log, "Unknown TUserScreen");
                    break;
            }

            return res;
        }
        #endregion

        void ConfigurationManagerIsAgentReadyChanged(object sender, EventArgs e) {
            if(Logs.IsTrace(m_Log)) {
                Logs.Trace(m_Log, "ConfigurationManagerIsAgentReadyChanged()");
            }

            if(m_ConfigurationManager == null) {
                Logs.Error(m_Log, "m_ConfigurationManager == null");
                return;
            }

            // Only a change to ready triggers navigation. A change back to not ready is ignored.
            if(m_ConfigurationManager.IsAgentReady) {
                OnAgentIsReady();
            }
        }

        void OnAgentIsReady() {
            if(Logs.IsTrace(m_Log)) {
                Logs.Trace(m_Log, "OnAgentIsReady()");
            }

            if(m_ConfigurationManager == null) {
                Logs.Error(m_Log, "m_ConfigurationManager == null");
                return;
            }

            // Detaching here makes the ready-triggered navigation run at most once per
            // NavigateToStartingScreen call.
            m_ConfigurationManager.IsAgentReadyChanged -= ConfigurationManagerIsAgentReadyChanged;

            if(Logs.IsTrace(m_Log)) {
                Logs.Trace(m_Log, "m_ConfigurationManager.IsFirstLaunch: {0}", m_ConfigurationManager.IsFirstLaunch.Value);
            }

            if(m_ConfigurationManager.IsFirstLaunch.Value) {
                // Subscribed before the window and modal open, so the modal change caused by
                // opening FirstLaunch is also seen. CurrentModalScreenChanged filters that change
                // out.
                m_GasKitNavigation.CurrentModalScreen.ValueChanged += CurrentModalScreenChanged;

                Result res = m_GasKitNavigation.Window.Cfg.Configuration();
                if(Logs.IsInfo(m_Log)) {
                    Logs.Info(m_Log, "Navigate to Configuration: {0}", res);
                }

                res = m_GasKitNavigation.Modal.Cfg.FirstLaunch();
                if(Logs.IsInfo(m_Log)) {
                    Logs.Info(m_Log, "Navigate to modal FirstLaunch: {0}", res);
                }

            } else {
                NavigateToStartingScreen();
            }
        }

        /// <summary>
        /// Changes that leave the first-launch modal current are ignored. The first other change
        /// detaches the handler and, for a POS starting screen, navigates there with SystemInit.
        /// For a Configurator starting screen, the configuration window stays open.
        /// </summary>
        void CurrentModalScreenChanged(object Sender, EventArgs Args) {
            if(Logs.IsTrace(m_Log)) {
                Logs.Trace(m_Log, "CurrentModalScreenActuallyChanged()");
            }

            if(m_GasKitNavigation.CurrentModalScreen.Value is IConfiguratorFirstLaunchScreen) {
                return;
            }

            m_GasKitNavigation.CurrentModalScreen.ValueChanged -= CurrentModalScreenChanged;

            if(IsPosScreen) {
                Result res = NavigateToCurrentStartingScreen(true);
                if(Logs.IsInfo(m_Log)) {
                    Logs.Info(m_Log, "Navigate to SystemInit: {0}", res);
                }
            }
        }

        /// <summary>
        /// Used when it is not the first launch. POS screens get SystemInit, and the Configurator
        /// screen opens the configuration window without it.
        /// </summary>
        void NavigateToStartingScreen() {
            switch (StartingScreen) {
                case TUserScreen.USMainMenu:
                case TUserScreen.USSales:
                case TUserScreen.USLegacySales:
                    Result res = NavigateToCurrentStartingScreen(true);
                    if(Logs.IsInfo(m_Log)) {
                        Logs.Info(m_Log, "Navigate to SystemInit: {0}", res);
                    }
                    break;

                case TUserScreen.USConfigurator:
                    res = m_GasKitNavigation.Window.Cfg.Configuration();
                    if(Logs.IsInfo(m_Log)) {
                        Logs.Info(m_Log, "Navigate to Configuration: {0}", res);
                    }
                    break;

                default:
                    Logs.Error(m_Log, "Unknown TUserScreen");
                    break;
            }
        }

        /// <summary>
        /// Returns early unless the agent is running, the agent is ready, and the user id check
        /// passes. In each of those cases, and when the source returns USUndefined, the previous
        /// StartingScreen is kept.
        /// </summary>
        void UpdateStartingScreen() {
            if(Logs.IsTrace(m_Log)) {
                Logs.Trace(m_Log, "UpdateStartingScreen() - begin");
            }

            if (!m_AccessManager.IsAgentRunning.GetVal()) {
                if(Logs.IsTrace(m_Log)) {
                    Logs.Trace(m_Log, "AccessManager is not running");
                }
                return;
            }

            if (!m_AccessManager.IsAgentReady.GetVal()) {
                if(Logs.IsTrace(m_Log)) {
                    Logs.Trace(m_Log, "AccessManager is not ready");
                }
                return;
            }

            if (!m_AccessManager.UserId.GetVal()) {
                if(Logs.IsTrace(m_Log)) {
                    Logs.Trace(m_Log, "User is not ready");
                }
                return;
            }

            TUserScreen startingScreen = m_GkStartingScreenService.GetStartingScreen(m_AccessManager.UserId.GetVal());

            if(startingScreen == TUserScreen.USUndefined) {
                if(Logs.IsTrace(m_Log)) {
                    Logs.Trace(m_Log, "StartingScreen is not set");
                }
                return;
            }

            StartingScreen = startingScreen;

            if(Logs.IsInfo(m_Log)) {
                Logs.Info(m_Log, "StartingScreen: {0}", StartingScreen);
            }

            if(Logs.IsTrace(m_Log)) {
                Logs.Trace(m_Log, "UpdateStartingScreen() - end");
            }
        }

        #region EventHandlers

        /// <summary>
        /// All three event handlers simply re-run UpdateStartingScreen.
        /// </summary>
        void OnGkStartingScreenServiceChanged(object Sender, EventArgs E) {
            if(Logs.IsTrace(m_Log)) {
                Logs.Trace(m_Log, "OnGkStartingScreenServiceChanged()");
            }

            UpdateStartingScreen();
        }

        void AccessManagerOnUserChanged(object Sender, UserUpdateEventArgs UpdateEventArgs) {
            if(Logs.IsTrace(m_Log)) {
                Logs.Trace(m_Log, "AccessManagerOnUserChanged()");
            }

            UpdateStartingScreen();
        }


        void AccessManagerOnLoggedIn(object Sender, UserUpdateEventArgs UpdateEventArgs) {
            if(Logs.IsTrace(m_Log)) {
                Logs.Trace(m_Log, "AccessManagerOnLoggedIn()");
            }

            UpdateStartingScreen();
        }
        #endregion
    }
}
