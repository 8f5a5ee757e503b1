/*
 * Main window code-behind that, once loaded, registers a message-box service and a command-line
 * argument dispatcher in the IoC containers, sets the WPF default language from the current
 * culture, and resolves a keyboard navigation service. Preview key down and key up events are
 * passed to that service with the focused element, and its result decides whether the event keeps
 * routing. m_KeyboardNavigation is assigned only in DataWindow_Loaded, so key handling relies on
 * that handler having run first.
 */
using Catel.Windows;
using Catel.IoC;
using System.Windows;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using GkLogView.Properties;
using CoreCs.Containers;
using LibCsControls.Dialogs;
using GkLogViewLib.ViewModels;
using GkLogViewTypesLib.Helpers;
using GkLogViewLib.Helpers;
using LibCsServices.KeyboardNavigation;
using System.Windows.Input;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using KeyboardEventArgs = LibCsServices.KeyboardNavigation.KeyboardEventArgs;

namespace GkLogView.Views
{
    /// <summary>Окно браузера логов.</summary>
    [ViewModelType(typeof(MainWindowViewModel))]
    public partial class MainWindow : DataWindow
    {
        /// <summary>
        /// Resolved in DataWindow_Loaded and used by HandleKeyEvent for every preview key event.
        /// </summary>
        private IKeyboardNavigation m_KeyboardNavigation;

        #region Constructors

        /// <summary>
        /// Конструктор окна.
        /// </summary>
        public MainWindow()
            : base(DataWindowMode.Custom)
        {
            // Registered before InitializeComponent, so it is already in the container when the
            // XAML content is built.
            IKeyboardFocusTracker KeyboardFocusTracker = new KeyboardFocusTracker(this);
            IoC.Instance.RegisterInstance(KeyboardFocusTracker);
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>Обработчик загрузки окна.</summary>
        /// <param name="sender">Источник события.</param>
        /// <param name="e">Аргументы события.</param>
        private void DataWindow_Loaded(object sender, RoutedEventArgs e)
        {
            InitShowMessageBox();

            // Index 0 is the executable path, so index 1 is the first user argument. For example,
            // "app.exe log.txt" stores "log.txt", extra arguments are ignored, and with none an
            // empty string is stored.
            string[] CommandLineArgs = System.Environment.GetCommandLineArgs();
            if (CommandLineArgs.Length > 1)
                App.CommandLineArgument = CommandLineArgs[1];
            else App.CommandLineArgument = "";

            IAppArgumentsDispatcher AppArgumnetsDispatcher = new AppArgumentsDispatcher(App.CommandLineArgument);
            Catel.IoC.ServiceLocator.Default.RegisterInstance(typeof(IAppArgumentsDispatcher), AppArgumnetsDispatcher);
            try
            {
                // This sets the default Language so bindings format values with the current
                // culture. OverrideMetadata throws if the metadata for this type is already
                // overridden, such as on a second run, and the empty catch ignores that.
                FrameworkElement.LanguageProperty.OverrideMetadata(typeof(FrameworkElement),
                    new FrameworkPropertyMetadata(System.Windows.Markup.XmlLanguage.GetLanguage(System.Globalization.CultureInfo.CurrentCulture.IetfLanguageTag)));
            }
            catch { }

            m_KeyboardNavigation = IoC.Instance.ResolveType<IKeyboardNavigation>();
        }

        private void InitShowMessageBox()
        {
            var ShowMsgBox = new ShowMessageBox(this);
            IoC.Instance.RegisterInstance<IShowMessageBox>(ShowMsgBox);
        }

        private void MainWindow_OnPreviewKeyDown(object Sender, KeyEventArgs E)
        {
            // The navigation service runs before the base handler, so E.Handled is already set
            // when the base handler is called.
            HandleKeyEvent(E, true);
            base.OnPreviewKeyDown(E);
        }

        private void MainWindow_OnPreviewKeyUp(object Sender, KeyEventArgs E)
        {
            HandleKeyEvent(E, false);
            base.OnPreviewKeyUp(E);
        }

        private void HandleKeyEvent(KeyEventArgs E, bool IsKeyDown)
        {
            IInputElement Focused = Keyboard.FocusedElement;

            // Src is null when nothing has focus or the focused element is not a FrameworkElement.
            FrameworkElement Src = Focused as FrameworkElement;
            KeyboardEventArgs KeyArgs = new KeyboardEventArgs(E.Key, E.SystemKey, Keyboard.Modifiers, E.IsRepeat, E.IsToggled);
            HandleResult Res;
            if (IsKeyDown)
                Res = m_KeyboardNavigation.HandleKeyDownEvent(Src, KeyArgs);
            else Res = m_KeyboardNavigation.HandleKeyUpEvent(Src, KeyArgs);

            // These four results leave the event unhandled so it keeps routing to the focused
            // control. Any other result stops it.
            if ((Res.Res == HandleResults.NotHandled) ||
                (Res.Res == HandleResults.NoActive) ||
                (Res.Res == HandleResults.EscapKeyProcessed) ||
                (Res.Res == HandleResults.Processing))
                // not handled, передаем событие дальше
                E.Handled = false;
            else // handled
                E.Handled = true;
        }
        #endregion
    }
}
