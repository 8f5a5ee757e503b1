/*
 * Hosts the main shell: it builds the shell screen from the screens factory, takes its TheChief
 * object, and publishes that object, its access manager, info object, the screen's rights manager
 * and this view model as IAppManager in the Catel IoC container until the view model closes. The
 * on-screen keyboard's visibility is recomputed from TheChief's ShowOnScreenKeyboard flag and the
 * visibility service's IsVisible and IsKeyboardExpected values whenever any of them changes. The
 * displayed keyboard layout follows the configurator's CurrentKeyboardChanged event. Barcodes
 * scanned by TheChief are passed to the input simulator. Handlers on TheChief, the configurator
 * and the visibility service are attached in the constructor and detached in OnClosed, and
 * disposal of the shell screen closes this view model.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using CoreCli;
using CoreCli.Log;
using CoreCs.Containers;
using CoreCs.Services;
using CoreCs.Sys;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using ObraLix.Screens.Sys;
using ObraLix.Services.KeyboardNavigation;
using ObraLix.Services.Windows;
using ObraLix.ViewModels.Commands.factories;
using LibCsBaseControls;
using LibCsControls.OnScreenKeyboard;
using LibCsMvvm.Commands;
using LibCsMvvm.ViewModels;
using LibCsServices.InputSim;
using LibCsServices.KeyboardNavigation;
using LibCsServices.ScreenNavigation;
using Catel;
using Catel.Data;
using Catel.IoC;
using Catel.MVVM;

namespace ObraLix.ViewModels.Sys
{
    /// <summary>
    /// Основная вьюмодель для окна.
    /// <para/> Отвечает за: порожения авторизовавшегося пользователя, основные окна, доступные пользователю, экранную клавиатуру
    /// </summary>
    public class ShellViewModel : GkViewModelBase, IAppManager
    {
        #region Fields

        /// <summary>
        /// Taken from the shell screen in the constructor; source of the keyboard flag, barcode
        /// events, window settings and several of the objects registered in IoC.
        /// </summary>
        private readonly ITheChief m_TheChief;
        /// <summary>
        /// Used only to queue the keyboard visibility update raised by TheChief.
        /// </summary>
        private readonly IDispatcherService m_DispatcherService;
        /// <summary>
        /// Holds the active keyboard layout; OnScreenKeyboard mirrors its current keyboard.
        /// </summary>
        private readonly IOnScreenKeyboardServiceConfigurator m_OnScreenKeyboardServiceConfigurator;
        /// <summary>
        /// Supplies IsVisible and IsKeyboardExpected, the two inputs of UpdateKeyboardVisibility
        /// besides TheChief's flag.
        /// </summary>
        private readonly IKeyboardVisibilityService m_KeyboardVisibilityService;

        #endregion Fields


        #region Properties

        /// <summary>
        /// Keyboard properties are registered with Catel so that setting them raises change
        /// notification for the view; all their setters are private except
        /// OnScreenKeyboardVisibility's.
        /// </summary>
        public static readonly PropertyData OnScreenKeyboardEnabledProperty = RegisterProperty<ShellViewModel, bool>(model => model.OnScreenKeyboardEnabled);
        public static readonly PropertyData RestoreOnScreenKeyboardVisibilityProperty = RegisterProperty<ShellViewModel, Visibility>(model => model.RestoreOnScreenKeyboardVisibility);
        public static readonly PropertyData OnScreenKeyboardVisibilityProperty = RegisterProperty<ShellViewModel, Visibility>(model => model.OnScreenKeyboardVisibility);
        public static readonly PropertyData OnScreenKeyboardProperty = RegisterProperty<ShellViewModel, IOnScreenKeyboard>(model => model.OnScreenKeyboard);
        /// <summary>
        /// Авторезировался ли пользователь
        /// </summary>
        public static readonly PropertyData CanWorkProperty = RegisterProperty<ShellViewModel, bool>(model => model.CanWork, false, OnCanWorkChanged, false);
        /// <summary>
        /// Текущий экран
        /// </summary>
        public static readonly PropertyData ShellScreenProperty = RegisterProperty("ShellScreen", typeof(IShellScreen), null);
        /// <summary>
        /// Текущий показываемый экран в главном окне
        /// </summary>
        public static readonly PropertyData CurrentScreenProperty = RegisterProperty("CurrentScreen", typeof(IScreen), null);

        /// <summary>
        /// Текущий экран
        /// </summary>
        [Model]
        private IShellScreen ShellScreen
        {
            // Marked as the Catel model, so CanWork and CurrentScreen, mapped with
            // ViewModelToModel, read and write the same-named properties of this screen.
            get { return GetValue<IShellScreen>(ShellScreenProperty); }
            set { SetValue(ShellScreenProperty, value); }
        }
        /// <summary>
        /// No setter here: the value comes through the model mapping, and each change runs
        /// OnCanWorkChanged.
        /// </summary>
        [ViewModelToModel("ShellScreen")]
        public bool CanWork { get { return GetValue<bool>(CanWorkProperty); } }
        /// <summary>
        /// Текущий показываемый экран в главном окне
        /// </summary>
        [ViewModelToModel("ShellScreen")]
        public IScreen CurrentScreen
        {
            get { return GetValue<IScreen>(CurrentScreenProperty); }
            set { SetValue(CurrentScreenProperty, value); }
        }

        public IOnScreenKeyboard OnScreenKeyboard
        {
            // Set from the configurator's return value in the constructor and from its
            // CurrentKeyboard on every layout change after that.
            get { return GetValue<IOnScreenKeyboard>(OnScreenKeyboardProperty); }
            private set { SetValue(OnScreenKeyboardProperty, value); }
        }

        public Visibility OnScreenKeyboardVisibility
        {
            get { return GetValue<Visibility>(OnScreenKeyboardVisibilityProperty); }
            // Visible only while the keyboard flag is on and the visibility service reports the
            // keyboard as shown.
            set { SetValue(OnScreenKeyboardVisibilityProperty, value); }
        }

        public Visibility RestoreOnScreenKeyboardVisibility
        {
            get { return GetValue<Visibility>(RestoreOnScreenKeyboardVisibilityProperty); }
            // Visible only when the keyboard is enabled, currently hidden and still expected by
            // the visibility service.
            private set { SetValue(RestoreOnScreenKeyboardVisibilityProperty, value); }
        }

        public bool OnScreenKeyboardEnabled
        {
            get { return GetValue<bool>(OnScreenKeyboardEnabledProperty); }
            // Copy of TheChief.ShowOnScreenKeyboard, refreshed on every visibility update.
            private set { SetValue(OnScreenKeyboardEnabledProperty, value); }
        }
        #endregion Properties

        #region Constructor & destructor

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="ScreensFactory">Фабрика создания экранов приложения</param>
        /// <param name="DispatcherService">Диспетчер сервис</param>
        /// <param name="ExecutorFactory">Фабрика исполнителей</param>
        /// <param name="KeyboardNavigation">Мэнеджер сочетаний клавиш навигации</param>
        /// <param name="GasKitHotKeysManager">Мэнеджер "горячих" клавиш приложения</param>
        /// <param name="OnScreenKeyboardServiceConfigurator">Конфигурировщик экранной клавиатуры</param>
        /// <param name="KeyboardVisibilityService">Менеджер видимости физической клавиатуры</param>
        /// <param name="Log">Мэнеджер событий приложения</param>
        /// <exception cref="ArgumentNullException">Параметры не должны быть null</exception>
        public ShellViewModel(             
            IScreensFactory                   ScreensFactory, 
            IDispatcherService                DispatcherService,
            IAsyncExecutorFactory             ExecutorFactory,
            IKeyboardNavigation               KeyboardNavigation,
            IGasKitHotKeysManager             GasKitHotKeysManager,
            IOnScreenKeyboardServiceConfigurator OnScreenKeyboardServiceConfigurator,
            IKeyboardVisibilityService        KeyboardVisibilityService,
            IMainWindowSizeParamService       MainWindowSizeParamService,
            IInputSim                         InputSim,
            IGkCommandFactory                 GkCommandFactory,
            ILog                              Log
            )
        {
            /// Проверка параметров
            Argument.IsNotNull("ScreensFactory", ScreensFactory);
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            Argument.IsNotNull("KeyboardNavigation", KeyboardNavigation);
            Argument.IsNotNull("KeyboardManager", GasKitHotKeysManager);
            Argument.IsNotNull("OnScreenKeyboardServiceConfigurator", OnScreenKeyboardServiceConfigurator);
            Argument.IsNotNull("KeyboardVisibilityService",KeyboardVisibilityService);
            Argument.IsNotNull("MainWindowSizeParamService", MainWindowSizeParamService);
            Argument.IsNotNull("Log", Log);

            /// Инициализация главного представления
            ShellScreen = ScreensFactory.CreateShellScreen(KeyboardNavigation, GasKitHotKeysManager, OnScreenKeyboardServiceConfigurator);
            // When the shell screen is disposed, the view model closes itself, which runs
            // OnClosed.
            ShellScreen.Disposed += ShellScreenOnDisposed;
            
            // TheChief can only be taken after the shell screen exists, since it comes from it;
            // both handlers attached here are detached in OnClosed.
            m_TheChief = ShellScreen.TheChief;
            m_TheChief.ShowOnScreenKeyboardChanged += TheChiefOnShowOnScreenKeyboardChanged;
            m_TheChief.BarcodeScanned += TheChiefOnBarcodeScanned;

            m_DispatcherService = DispatcherService;
            m_OnScreenKeyboardServiceConfigurator = OnScreenKeyboardServiceConfigurator;
            m_MainWindowSizeParamService = MainWindowSizeParamService;
            m_InputSim = InputSim;

            m_KeyboardVisibilityService = KeyboardVisibilityService;
            // A change in either value recomputes both visibility properties immediately, on the
            // thread that raised the change.
            m_KeyboardVisibilityService.IsVisible.ValueChanged += IsKeyboardVisibleOnValueChanged;
            m_KeyboardVisibilityService.IsKeyboardExpected.ValueChanged += IsKeyboardExpectedOnValueChanged;

            // Creates the four commands and registers them with Catel.
            InitCommands(GkCommandFactory);

            // Attached before the initial layout is chosen, so every later layout switch,
            // including one made through SetOnScreenKeyboard, updates OnScreenKeyboard.
            m_OnScreenKeyboardServiceConfigurator.CurrentKeyboardChanged += OnScreenKeyboardServiceConfiguratorOnCurrentKeyboardChanged;
            // Starts with the En layout and uses the returned keyboard directly; the following
            // call computes the visibility properties once so they have values before any event
            // arrives.
            OnScreenKeyboard = m_OnScreenKeyboardServiceConfigurator.SetCurrentKeyboard(KeyboardTypes.En);
            UpdateKeyboardVisibility();

            /// Регистрация зависимостей
            IoC.Instance.RegisterInstance(typeof(IAppManager), this);

            // These instances stay in the container until OnClosed removes their types.
            IoC.Instance.RegisterInstance(typeof(ISystemInfo), m_TheChief);
            IoC.Instance.RegisterInstance(typeof(IUserInfo), m_TheChief.AccessManager);
            IoC.Instance.RegisterInstance(ShellScreen.UserRightsManager);
            IoC.Instance.RegisterInstance(m_TheChief.GasKitInfo);
        }

        private void InitCommands(IGkCommandFactory GkCommandFactory)
        {
            RegisterCommand(StopAppCommand = GkCommandFactory.CreateCommand(OnStopAppCommandExecute, "StopApp")
                                                             .Build()); 
            RegisterCommand(HideKeyboard = GkCommandFactory.CreateCommand(OnHideKeyboardExecute, "HideKeyboard")
                                                           .Build()); 
            RegisterCommand(ShowKeyboard = GkCommandFactory.CreateCommand(OnShowKeyboardExecute, "ShowKeyboard")
                                                           .Build()); 
            RegisterCommand(SetOnScreenKeyboard = GkCommandFactory.CreateCommand<KeyboardTypes>(OnSetOnScreenKeyboardExecute, "SetOnScreenKeyboard")
                                                           .Build()); 
        }

        public ICommand StopAppCommand { get; private set; }
        private Result OnStopAppCommandExecute()
        {
            // Passes false, so this command closes the shell without confirmation, even while a
            // user is working.
            StopApp(false);
            return ResCode.Ok;
        }

        public ICommand HideKeyboard { get; private set; }
        private Result OnHideKeyboardExecute()
        {
            // Only asks the visibility service; the properties here follow when its IsVisible
            // value raises ValueChanged.
            m_KeyboardVisibilityService.HideKeyboard();
            return ResCode.Ok;
        }
        public ICommand ShowKeyboard { get; private set; }
        private Result OnShowKeyboardExecute()
        {
            m_KeyboardVisibilityService.ShowKeyboard();
            return ResCode.Ok;
        }

        public ICommand<KeyboardTypes> SetOnScreenKeyboard { get; private set; }
        private Result OnSetOnScreenKeyboardExecute(KeyboardTypes KeyboardType)
        {
            // The returned keyboard is ignored here; OnScreenKeyboard is refreshed by the
            // CurrentKeyboardChanged handler.
            m_OnScreenKeyboardServiceConfigurator.SetCurrentKeyboard(KeyboardType);
            return ResCode.Ok;
        }

        protected override Task Initialize()
        {
            // TheChief is started before the window settings are applied from it, and both happen
            // before the base initialization.
            m_TheChief.Start();
            UpdateMainWindowSizeParams();
            return base.Initialize();
        }

        private void UpdateMainWindowSizeParams()
        {
            m_MainWindowSizeParamService.SetUpWindowSettings(m_TheChief);
        }
        protected override void OnClosed(bool? result)
        {
            // Removes the IAppManager, IGasKitInfo, ISystemInfo, IUserInfo and IUserRightsManager
            // registrations, so resolving them after close no longer returns this shell's objects.
            IoC.Instance.RemoveType(typeof(IAppManager));

            IoC.Instance.RemoveType(typeof(IGasKitInfo));
            IoC.Instance.RemoveType(typeof(ISystemInfo));
            IoC.Instance.RemoveType(typeof(IUserInfo));
            IoC.Instance.RemoveType(typeof(IUserRightsManager));

            // Detaches the handlers attached in the constructor so these services no longer call
            // into the closed view model.
            m_KeyboardVisibilityService.IsVisible.ValueChanged -= IsKeyboardVisibleOnValueChanged;
            m_KeyboardVisibilityService.IsKeyboardExpected.ValueChanged -= IsKeyboardExpectedOnValueChanged;
            m_OnScreenKeyboardServiceConfigurator.CurrentKeyboardChanged -= OnScreenKeyboardServiceConfiguratorOnCurrentKeyboardChanged;
            m_TheChief.ShowOnScreenKeyboardChanged -= TheChiefOnShowOnScreenKeyboardChanged;
            m_TheChief.BarcodeScanned -= TheChiefOnBarcodeScanned;

            base.OnClosed(result);
        }

        #endregion Constructor & destructor

        private void IsKeyboardVisibleOnValueChanged(object Sender, EventArgs Args)
        {
            UpdateKeyboardVisibility();
        }
        
        private void UpdateKeyboardVisibility()
        {
            // Example: flag on, IsVisible false and IsKeyboardExpected true give Enabled true,
            // keyboard Hidden and restore Visible; with IsVisible true, restore is always Hidden.
            OnScreenKeyboardEnabled = m_TheChief.ShowOnScreenKeyboard;

            // With the flag off, both are hidden whatever the service values are.
            if(!m_TheChief.ShowOnScreenKeyboard)
            {
                OnScreenKeyboardVisibility = Visibility.Hidden;
                RestoreOnScreenKeyboardVisibility = Visibility.Hidden;
                return;
            }

            bool keyboardIsVisible = m_KeyboardVisibilityService.IsVisible.GetVal();
            bool keyboardIsExpected = m_KeyboardVisibilityService.IsKeyboardExpected.Value;

            OnScreenKeyboardVisibility = keyboardIsVisible ? Visibility.Visible : Visibility.Hidden;
            // Restore is offered only when the keyboard is not shown but is expected.
            bool restoreKeyboard = keyboardIsVisible ? false : keyboardIsExpected;
            RestoreOnScreenKeyboardVisibility = restoreKeyboard ? Visibility.Visible : Visibility.Hidden;
        }

        private void IsKeyboardExpectedOnValueChanged(object Sender, EventArgs Args)
        {
            UpdateKeyboardVisibility();
        }

        private void TheChiefOnShowOnScreenKeyboardChanged(object Sender, EventArgs Args)
        {
            // Unlike the visibility service handlers, this update is queued through the dispatcher
            // service instead of running inline.
            m_DispatcherService.BeginInvoke(UpdateKeyboardVisibility);
        }
        
        private void OnScreenKeyboardServiceConfiguratorOnCurrentKeyboardChanged(object Sender, EventArgs Args)
        {
            UpdateOnScreenKeyboardVisibility();
        }

        private void UpdateOnScreenKeyboardVisibility()
        {
            // Only copies the configurator's CurrentKeyboard into OnScreenKeyboard; no visibility
            // property is touched.
            OnScreenKeyboard = m_OnScreenKeyboardServiceConfigurator.CurrentKeyboard;
        }


        private void TheChiefOnBarcodeScanned(object Sender, BarcodeScannedEventArgs ScannedEventArgs)
        {
            // Hands the scanned barcode string to the input simulator as text input.
            m_InputSim.InputString(ScannedEventArgs.Barcode);
        }

        public void StopApp(bool CanCancel)
        {
            // Confirmation is asked only when a user is working and the caller allows cancelling;
            // every other combination closes at once.
            if(CanWork
            && CanCancel)
            {
                ShellScreen.CloseWithConfirmation();
                return;
            }
            ShellScreen.Close();
        }

        private void ShellScreenOnDisposed(object Sender, EventArgs EventArgs)
        {
            // Closing here runs OnClosed, which removes the IoC registrations and detaches the
            // handlers.
            CloseViewModel(null);
        }

        /// <summary>
        /// Used in Initialize to apply window settings taken from TheChief.
        /// </summary>
        private readonly IMainWindowSizeParamService m_MainWindowSizeParamService;
        /// <summary>
        /// Receives the barcode strings from TheChief's BarcodeScanned event.
        /// </summary>
        private readonly IInputSim m_InputSim;

        private static void OnCanWorkChanged(ShellViewModel ShellViewModel, AdvancedPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            // Runs on every CanWork change; user focus is requested only on a change to true while
            // the authentication screen is shown.
            bool newValue = GetNewValue<bool>(PropertyChangedEventArgs);

            // The cast yields null for any other screen type, which skips the request.
            var authScreen = ShellViewModel.CurrentScreen as IAuthenticationScreen;
            if(newValue
            && authScreen != null)
            {
                authScreen.RaiseFocusUserRequest();
            }
        }
    }
}
