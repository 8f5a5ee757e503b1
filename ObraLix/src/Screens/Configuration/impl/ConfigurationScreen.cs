/*
 * Top-level configuration screen that drives an edit session on the GasKit's configuration
 * manager. StartConfiguration opens editing, and SubmitConfiguration asks for a password and
 * comment in a modal and applies the changes with them. CancelConfiguration stops any open session
 * and then returns to the POS window. The manager is read from the GasKit once in the constructor
 * and is shared by all these calls. Returning to POS through cancel is done only when the
 * starting-screen service reports a POS starting screen, and that switch runs through the
 * dispatcher service.
 */
using ObraLix.Models.Configuration.Manager;
using ObraLix.Models.Sys;
using ObraLix.Screens.Common;
using ObraLix.Screens;
using ObraLix.Screens.Navigation;
using ObraLix.Services.StartingScreen;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Authorization;
using System;
using Resources = CoreCli.ResCode;

namespace ObraLix.Screens.Configuration.impl
{
    /// <summary>
    /// Управление конфигурацией
    /// </summary>
    [Serializable]
    public class ConfigurationScreen : ScreenWithNavigation, IConfigurationScreen
    {
        #region Fields

        /// <summary>
        /// Менеджер экранов
        /// </summary>
        private readonly IStartingScreenService m_StartingScreenService;

        /// <summary>
        /// Сервис для запуска методов в нужном потоке
        /// </summary>
        private readonly IDispatcherService m_DispatcherService;

        #endregion

        #region Constructor

        /// <summary>
        /// Инициализация экрана
        /// </summary>
        /// <param name="GasKit">Обьект ККМ</param>
        /// <param name="GasKitNavigation">Навигатор экранов ГККМ</param>
        /// <param name="StartingScreenService">Менеджер экранов</param>
        /// <param name="DispatcherService">Сервис для запуска методов в нужном потоке</param>
        public ConfigurationScreen(IGasKit GasKit, IGasKitNavigation GasKitNavigation, IStartingScreenService StartingScreenService, IDispatcherService DispatcherService, ILog Log)
            : base(GasKitNavigation, UiScreens.screen_CONFIGURATOR_CONFIGURATION, Log)
        {
            // Each dependency is checked up front, so a null argument fails construction here
            // instead of at the first command that uses it.
            Catel.Argument.IsNotNull("GasKit", GasKit);
            Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Catel.Argument.IsNotNull("StartingScreenService", StartingScreenService);
            Catel.Argument.IsNotNull("DispatcherService", DispatcherService);

            this.GasKit = GasKit;
            // The manager is captured once; a later change of GasKit.ConfigurationManager is not
            // seen by this screen.
            this.ConfigurationManager = GasKit.ConfigurationManager;

            m_StartingScreenService = StartingScreenService;
            m_DispatcherService = DispatcherService;
            SetCanOpen(Resources.IncorrectScreenParameterValue);
        }
        #endregion
        #region Operations

        public IConfigurationManager ConfigurationManager { get; private set; }

        public IStartingScreenService StartingScreenService
        {
            get { return m_StartingScreenService; }
        }

        public IGasKit GasKit { get; private set; }
        /// <summary>
        /// Plain settable flag with no logic in this class.
        /// </summary>
        public bool IsRestrictedModeReasonMessageShown { get; set; }

        public Result StartConfiguration()
        {
            return ConfigurationManager.StartEditing(false);
        }
        public Result SubmitConfiguration()
        {
            // Submit is handed to the modal as a callback rather than called here; this method
            // returns the modal navigation Result.
            return GasKitNavigation.Modal.Cfg.SubmitPasswordWithComment(Submit);            
        }

        /// <summary>
        /// Callback for the password modal. Note the argument order: it receives password then
        /// comment, while ApplyChanges takes comment then password.
        /// </summary>
        Result Submit(string Password,string Comment)
        {
            return ConfigurationManager.ApplyChanges(Comment, Password);
        }

        public Result CancelConfiguration()
        {
            // StopEditing is called only while a session is open. Its result is not checked, so
            // cancellation goes on to navigation whatever it returns.
            if(ConfigurationManager.IsEditing)
            {
                var StopEditingRes = ConfigurationManager.StopEditing(true);
            }

            // Вывод экрана конфигурации назад в Pos
            if (m_StartingScreenService.IsPosScreen)
            {
                // Opening POS goes through the dispatcher service so the navigation runs on the
                // thread that service selects; its Result becomes the cancel result.
                return m_DispatcherService.InvokeWithResult(GasKitNavigation.Window.Pos.Pos);
            }
            else
            {
                // With a non-POS starting screen nothing navigates and the same code given to
                // SetCanOpen is returned, though editing has already been stopped.
                return Resources.IncorrectScreenParameterValue;
            }
        }

        public Result OpenPos()
        {
            // Unlike CancelConfiguration, this opens POS directly, without the dispatcher and
            // without touching the edit session.
            return GasKitNavigation.Window.Pos.Pos();
        }
        public Result OpenSysInit()
        {
            return GasKitNavigation.Modal.Pos.SystemInit(true);
        }

        #endregion
    }
}
