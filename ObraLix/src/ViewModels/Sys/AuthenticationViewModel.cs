/*
 * Backs the user login window. The constructor takes the access manager from the authentication
 * screen, exposes its users for selection, and binds the Login and Password fields. The login
 * command reads Login and Password when it runs, checks that both are non-empty, and then asks the
 * access manager to log in; the outcome is wrapped in a Blocking login status message. The exit
 * command stops the application. The screen's focus request event is subscribed in the constructor
 * and unsubscribed in OnClosed, and each request resets and then re-raises IsUsersFocused so the
 * view can move focus to the user list.
 */
using System.Collections.ObjectModel;

using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using ObraLix.Models.AccessManager;
using ObraLix.Models.Sys;
using ObraLix.Screens.Sys;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Windows;
using ObraLix.ViewModels.Commands.factories;

using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Sys
{
    /// <summary>
    /// Модель представления окна авторизации пользователя
    /// </summary>
    public class AuthenticationViewModel
        : GkViewModelBase
    {
        /// <summary>
        /// Менеджер диспетчеров
        /// </summary>
        private readonly IDispatcherService m_DispatcherService;

        /// <summary>
        /// Интерфейс
        /// управления
        /// позиционированием

        /// окна
        /// </summary>
        private readonly IPositionService m_PositionService;

        /// <summary>
        /// Интерфейс
        /// сервиса
        /// окон
        /// сообщений
        /// </summary>
        private readonly ObraLix.Services.Message.IMessageService m_MessageService;

        /// <summary>
        /// Сервис
        /// автодополнения
        /// </summary>
        private readonly IAutoCompletionService m_AutoCompletionService;

        /// <summary>
        /// Менеджер
        /// служебного
        /// интерфейса
        /// приложения

        /// </summary>
        private readonly IAppManager m_AppManager;

        /// <summary>
        /// Журнал
        /// </summary>
        private readonly ILog m_Log;

        /// <summary>
        /// Конструктор
        /// </summary>
        public AuthenticationViewModel(
            IAuthenticationScreen AuthenticationScreen,
            IDispatcherService DispatcherService,
            IPositionService PositionService,
            ObraLix.Services.Message.IMessageService MessageService,
            IAutoCompletionService AutoCompletionService,
            IAppManager AppManager,
            IGkCommandFactory GkCommandFactory,
            ILog Log)
        {
            // Null arguments are rejected before any field is set or any event is subscribed, so a
            // failing check leaves no handler attached to the screen.
            Catel.Argument.IsNotNull("AuthenticationScreen", AuthenticationScreen);
            Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
            Catel.Argument.IsNotNull("PositionService", PositionService);
            Catel.Argument.IsNotNull("MessageService", MessageService);
            Catel.Argument.IsNotNull("AutoCompletionService", AutoCompletionService);
            Catel.Argument.IsNotNull("AppManager", AppManager);
            Catel.Argument.IsNotNull("Log", Log);

            this.AuthenticationScreen
                =
                AuthenticationScreen;
            // This subscription is undone in OnClosed; if it were left in place, the screen would
            // keep this view model alive and keep calling it after the window closes.
            this.AuthenticationScreen.FocusUserRequest
                +=
                AuthenticationScreenOnFocusUserRequest;
            // AvailableUsers and OnCheckExecute both read the access manager, so it has to be in
            // place before the view binds or the login command runs.
            AccessManager
                =
                AuthenticationScreen.AccessManager;

            m_DispatcherService
                =
                DispatcherService;
            m_PositionService
                =
                PositionService;
            m_MessageService
                =
                MessageService;
            m_AutoCompletionService
                =
                AutoCompletionService;
            m_AppManager
                =
                AppManager;
            m_Log
                =
                Log;

            // The LoginData lambda runs on each execution, so the login uses the Login and
            // Password values typed at that moment, not the empty values present at construction;
            // OnCheckExecute then receives that snapshot, and its Result becomes a status message
            // with Blocking severity tagged as the Login event.
            RegisterCommand(DoLogin =
                GkCommandFactory.CreateAsyncCommand(
                    () => new LoginData(Login, Password),
                    OnCheckExecute, "DoLogin")
                    .WithStatus((Result)
                        =>
                        new MessageData<GkEvents>(
                            SeverityLevels.Blocking, GkEvents.Login, Result))
                    .Build());

            // The exit command takes no input and simply calls OnButtonExitExecute.
            RegisterCommand(ButtonExit =
                GkCommandFactory.CreateCommand(
                    OnButtonExitExecute, "Exit")
                    .Build(),
                null);
        }

        /// <summary>
        /// Возможные
        /// пользователи
        /// </summary>
        public ObservableCollection<IUser> AvailableUsers { get { return AccessManager.Users; } }

        /// <see cref="WpfViewModelBase"/>
        protected override bool DoRefreshFocus()
        {
            // Invoke sets the flag to false synchronously, and BeginInvoke queues the switch back
            // to true for later, so the bound view sees a false-to-true change even when the flag
            // was already true; without the reset, a repeated request would produce no change
            // notification and focus would not move.
            m_DispatcherService
                .Invoke(()
                    =>
                    {
                        IsUsersFocused = false;
                    });
            m_DispatcherService
                .BeginInvoke(() =>
                    {
                        IsUsersFocused = true;
                    });
            // Always reports that the refresh was handled.
            return true;
        }

        protected override System.Threading.Tasks.Task Initialize()
        {
            // The window is brought to the foreground before the base initialization runs.
            m_PositionService
                .SetForeground();
            return base.Initialize();
        }

        /// <see cref="WpfViewModelBase"/>
        protected override void OnClosed(bool? Result)
        {
            // Detaches the handler attached in the constructor before the base close logic runs.
            AuthenticationScreen
                .FocusUserRequest
                -=
                AuthenticationScreenOnFocusUserRequest;

            base.OnClosed(Result);
        }

        /// <summary>
        /// Обработчик
        /// события
        /// запроса

        /// на установку фокуса
        /// в КОМБОБОКС исполнителей
        /// </summary>
        private void AuthenticationScreenOnFocusUserRequest(
            object Sender,
            System.EventArgs E)
        {
            // Every focus request from the screen goes through the same reset-then-set sequence,
            // and the return value is ignored.
            DoRefreshFocus();
        }

        /// <summary>
        /// Проверить
        /// правильность
        /// ввода
        /// перед
        /// авторизацией пользователя
        /// в системе

        /// по логину и паролю
        /// </summary>
        /// <param name="Data"></param>
        /// <returns></returns>
        private Result OnCheckExecute(LoginData Data)
        {
            // Null and empty both fail this check. For example, if both fields are empty, only
            // ErrDoLogin_Name is returned, because the password is not looked at until the name
            // passes.
            if (string.IsNullOrEmpty(Data.Name))
                return ResCode.ErrDoLogin_Name;

            if (string.IsNullOrEmpty(Data.Password))
                return ResCode.ErrDoLogin_Password;

            // The access manager is contacted only when both fields are filled, and its Result is
            // returned unchanged to the command.
            var LResult = AccessManager.UserLogin(Data.Name, Data.Password);

            return LResult;
        }

        /// <summary>
        /// Обработчик
        /// события
        /// нажатия
        /// кнопки
        /// "Выход"

        /// </summary>
        /// <returns></returns>
        private Result OnButtonExitExecute()
        {
            // OK is returned no matter what stopping the application does.
            m_AppManager
                .StopApp(false);

            return ResCode.Ok;
        }

        /// <summary>
        /// Произвести вход в систему
        /// </summary>
        public ICommand DoLogin { get; private set; }

        /// <summary>
        /// Произвести 
        /// выход

        /// из системы приложения

        /// </summary>
        public ICommand ButtonExit { get; private set; }

        /// <summary>
        /// Сервис
        /// автодополнения
        /// </summary>
        public IAutoCompletionService AutoCompletionService { get { return m_AutoCompletionService; } }

        /// <summary>
        /// Менеджер
        /// авторизации
        /// </summary>
        private IAccessManager AccessManager
        {
            // Stored as a registered Catel property instead of a plain field, so its value goes
            // through GetValue and SetValue like the public properties.
            get { return GetValue<IAccessManager>(AccessManagerProperty); }
            set { SetValue(AccessManagerProperty, value); }
        }
        /// <summary>
        /// The <see cref="AccessManager" /> property's name.
        /// </summary>
        public static readonly PropertyData AccessManagerProperty = RegisterProperty("AccessManager", typeof(IAccessManager));

        /// <summary>
        /// Интерфейс
        /// окна
        /// авторизации
        /// пользователя
        /// </summary>
        private IAuthenticationScreen AuthenticationScreen
        {
            get { return GetValue<IAuthenticationScreen>(AuthenticationScreenProperty); }
            set { SetValue(AuthenticationScreenProperty, value); }
        }
        /// <summary>
        /// The <see cref="AuthenticationScreen" /> property's name.
        /// </summary>
        public static readonly PropertyData AuthenticationScreenProperty = RegisterProperty("AuthenticationScreen", typeof(IAuthenticationScreen));

        /// <summary>
        /// Пароль
        /// </summary>
        public string Password
        {
            get { return GetValue<string>(PasswordProperty); }
            set { SetValue(PasswordProperty, value); }
        }
        /// <summary>
        /// The <see cref="Password" /> property's name.
        /// </summary>
        public static readonly PropertyData PasswordProperty = RegisterProperty("Password", typeof(string));

        /// <summary>
        /// Логин
        /// </summary>
        public string Login
        {
            get { return GetValue<string>(LoginProperty); }
            set { SetValue(LoginProperty, value); }
        }
        /// <summary>
        /// The <see cref="Login" /> property's name.
        /// </summary>
        public static readonly PropertyData LoginProperty = RegisterProperty("Login", typeof(string));

        /// <summary>
        /// Пароль
        /// получил

        /// фокус
        /// </summary>
        public bool IsPasswordFocused
        {
            get { return GetValue<bool>(IsPasswordFocusedProperty); }
            set { SetValue(IsPasswordFocusedProperty, value); }
        }
        /// <summary>
        /// The <see cref="IsPasswordFocused" /> property's name.
        /// </summary>
        public static readonly PropertyData IsPasswordFocusedProperty = RegisterProperty<AuthenticationViewModel, bool>(model => model.IsPasswordFocused);

        /// <summary>
        /// Пользователь
        /// получил

        /// фокус
        /// </summary>
        public bool IsUsersFocused
        {
            get { return GetValue<bool>(IsUsersFocusedProperty); }
            set { SetValue(IsUsersFocusedProperty, value); }
        }
        /// <summary>
        /// The <see cref="IsUsersFocused" /> property's name.
        /// </summary>
        public static readonly PropertyData IsUsersFocusedProperty = RegisterProperty<AuthenticationViewModel, bool>(model => model.IsUsersFocused);

        /// <summary>
        /// Исходные
        /// данные
        /// авторизации
        /// пользователя
        /// системы
        /// </summary>
        private struct LoginData
        {
            /// <summary>
            /// The chained this() call zero-initializes the struct's auto-property backing fields,
            /// which the language requires before the setters can be used inside a struct
            /// constructor.
            /// </summary>
            public LoginData(string Name, string Password)
                : this()
            {
                this.Name
                    =
                    Name;
                this.Password
                    =
                    Password;
            }

            public string Name { get; private set; }
            public string Password { get; private set; }
        }
    }
}
