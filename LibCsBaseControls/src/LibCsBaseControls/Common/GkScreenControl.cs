using System;
using System.Windows;
using System.Windows.Input;
using CoreCli.Log;
using CoreCs.Containers;
using Catel.IoC;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsBaseControls.Helpers.VisualTreeHelper;
using LibCsMvvm.ViewModels;
using LibCsServices.ScreenNavigation;

namespace LibCsBaseControls.Common
{
    /// <summary>
    /// Класс экранного контрола
    /// </summary>
    public class GkScreenControl : RegisterableGkControl, IGkScreenControl, IGkScreenControlActiveController
    {
        public static readonly DependencyProperty IsVirtualKeyboardExpectedProperty =
            DependencyProperty.Register("IsVirtualKeyboardExpected", typeof (bool),
                typeof (GkScreenControl), new PropertyMetadata(false));

        /// <summary>
        /// Выполняет перемещение фокуса при востановлении, если возможно
        /// </summary>
        protected bool m_IsMoveFocus = true;

        /// <summary>
        /// Последний элемент, который их себя установил фокус. Ведет к контроллу вверх по визуальному дереву
        /// </summary>
        private WeakReference m_LastFocusedElement;

        /// <summary>
        /// Лог по умолчанию
        /// </summary>
        private readonly ILog m_Log;

        /// <summary>
        /// Лог для проверки процесса установки фокуса
        /// </summary>
        private readonly ILog m_FocusLog;

        /// <summary>
        /// Перемещает фокус в первый фокусируемый элемент
        /// </summary>
        private static readonly TraversalRequest m_TraversalDirection;

        /// <summary>
        /// Трекер для определения, какой контрол находится в фокусе
        /// </summary>
        private static IKeyboardFocusTracker m_FocusTracker;

        /// <summary>
        /// Трекер, переданный в конструктор этого экрана; другие экраны используют общий
        /// </summary>
        private readonly IKeyboardFocusTracker m_OwnFocusTracker;

        /// <summary>
        /// Сервис видимости клавиатуры в данном приложении
        /// </summary>
        private static IKeyboardVisibilityService m_KeyboardVisibilityService;

        /// <summary>
        /// Инициализирует статический класс. Создает запрос перемещения фокуса
        /// </summary>
        static GkScreenControl()
        {
            if (IsInDesignMode())
            {
                return;
            }

            m_TraversalDirection = new TraversalRequest(FocusNavigationDirection.First);
        }

        /// <summary>
        /// Initializes a new instance of <see cref="GkScreenControl"/> class.
        /// </summary>
        public GkScreenControl()
        {
            if (IsInDesignMode()){
                return;
            }

            ControlsTracker.Instance.Add(this);
            m_Log = IoC.Instance.ResolveType<ILog>().DuplicateAdd("Controls.GkScreenControl." + GetType().Name);
            m_FocusLog = m_Log.DuplicateAdd("FocusLog");
            IsHidingEnabled = true;
            m_LastFocusedElement = new WeakReference(null);

            if (m_KeyboardVisibilityService == null)
            {
                // Пытаемся зарезолвить, его может не быть
                m_KeyboardVisibilityService = IoC.Instance.TryResolveType<IKeyboardVisibilityService>();
            }

            Focusable = false;
            if (m_FocusTracker != null)
            {
                return;
            }

            // Пытаемся зарезолвить, его может не быть
            var focusTracker = IoC.Instance.TryResolveType<IKeyboardFocusTracker>();
            InitFocusTracker(focusTracker);

        }

        ~GkScreenControl()
        {
            ControlsTracker.Instance.Remove(this);
        }

        /// <summary>
        /// Initializes a new instance of <see cref="GkScreenControl"/> class.
        /// </summary>
        /// <param name="TreeHelper"> Tree helper. </param>
        /// <param name="KeyboardFocusTracker"> The keyboard focus tracker. </param>
        public GkScreenControl(IVisualTreeHelper TreeHelper, IKeyboardFocusTracker KeyboardFocusTracker)
            : base(TreeHelper)
        {
            m_Log = IoC.Instance.ResolveType<ILog>().DuplicateAdd("Controls.GkScreenControl." + GetType().Name);
            m_FocusLog = m_Log.DuplicateAdd("FocusLog");
            m_OwnFocusTracker = KeyboardFocusTracker;
            m_LastFocusedElement = new WeakReference(null);
        }

        private IKeyboardFocusTracker FocusTracker
        {
            get { return m_OwnFocusTracker ?? m_FocusTracker; }
        }

        /// <summary>
        /// Получает модальность формы.
        /// </summary>
        public bool IsModal { get; private set; }

        /// <summary>
        /// Получает контрол родительского экрана
        /// </summary>
        public IGkScreenControl ParentScreenControl { get; private set; }

        public bool IsVirtualKeyboardExpected
        {
            get { return (bool) GetValue(IsVirtualKeyboardExpectedProperty); }
            set { SetValue(IsVirtualKeyboardExpectedProperty, value); }
        }

        public bool RestoreFocus(bool UpdateRequested)
        {
            Logs.Debug(m_FocusLog,"RestoreFocus(): UpdateRequested: {0}", UpdateRequested);

            if (IsNotActive())
            {
                return false;
            }

            if (!UpdateRequested && RestoreFocusToLastFocusedElement())
            {
                return true;
            }

            if (FocusByControl())
            {
                return true;
            }

            if (FocusByChildViewModels())
            {
                return true;
            }

            if (MoveFocus())
            {
                return true;
            }

            return false;
        }

        public void ResetLastFocusedElement()
        {
            SetLastFocusedElement(null);
        }

        public FrameworkElement LastFocusedElement()
        {
            return GetLastFocusedElement();
        }

        /// <summary>
        /// Проверяет, что контрол не активен
        /// </summary>
        private bool IsNotActive()
        {
            if (IsActive.Value)
            {
                return false;
            }
            if (Logs.IsWarning(m_Log))
            {
                Logs.Warning(m_Log, "RestoreFocus(): cannot restore focus on not active control");
            }
            return true;
        }

        /// <summary>
        /// Устанавливает фокус через дочерние модели представления
        /// </summary>
        private bool FocusByChildViewModels()
        {
            var refreshFocusArg = new RefreshFocusArg();
            UpdateFocus(refreshFocusArg);
            Logs.Debug(m_FocusLog, "Focus by child view models: {0}", refreshFocusArg.IsFocused);


            return refreshFocusArg.IsFocused;
        }

        /// <summary>
        /// Востанавливает фокус последнего фокусированного элемента, если он был
        /// </summary>
        protected virtual bool RestoreFocusToLastFocusedElement()
        {
            var result = false;
            var fElement = GetLastFocusedElement();
            if (fElement != null && fElement.IsVisible)
            {
                result = FocusHelper.FocusOnce(GetNameForLog() + ".RestoreFocusToLastFocusedElement", fElement);
            }

            Logs.Debug(m_FocusLog, "Focus last focused element: {0}: {1}", FormatNameForLog(fElement), result);
            return result;
        }

        /// <summary>
        /// Перемещает фокус на первый фокусируемый элемент контрола
        /// </summary>
        private bool MoveFocus()
        {
            Logs.Debug(m_FocusLog, "MoveFocus");
            if (m_IsMoveFocus && !IsKeyboardFocusWithin)
            {
                var result = FocusHelper.MoveFocus(
                    GetNameForLog() + ".MoveFocus",
                    this,
                    m_TraversalDirection);
                Logs.Debug(m_FocusLog, "Move focus: {0}", result);


                if (result)
                {
                    // в результате вызова MoveFocus - возможно возникнут нежелательные вызовы события GotFocus (например при создании
                    // ScreenControl переносится все открытое содержимое(поля) из одного места в другое(в StackPanel)), что приведет к резолву
                    // виртуальной клавиатуры. В связи с чем принудительно выполняем обновление визуального лоя контрола,
                    // на который устанавливаем фокус. 
                    var mLastFocusedElement = m_LastFocusedElement.Target as FrameworkElement;
                    if (mLastFocusedElement != null) mLastFocusedElement.UpdateLayout();
                }

                return result;
            }

            Logs.Debug(m_FocusLog, "Move focus: false. IsMoveFocus: {0}, IsKeyboardFocusWithin: {1}", 
                m_IsMoveFocus, 
                IsKeyboardFocusWithin);
            return false;
        }

        /// <summary>
        /// Устанавливает фокус на элемент по умолчанию
        /// </summary>
        private bool FocusByControl()
        {
            var result = SetDefaultFocus();

            Logs.Debug(m_FocusLog, "Focus default element: {0}", result);
            return result;
        }

        /// <summary>
        /// Устананавливает фокус на элемент по умоляанию
        /// </summary>
        protected virtual bool SetDefaultFocus()
        {
            Logs.Debug(m_FocusLog, "Focus by default not used");
            return false;
        }

        protected override void OnIsVisibleChanged()
        {
            if (IsVisible)
            {
                if (m_KeyboardVisibilityService != null) // can be empty on design services'
                {
                    m_KeyboardVisibilityService.SetIsKeyboardExpected(IsVirtualKeyboardExpected);
                    // При изменении видимости экрана - скрываем клавиатуру. Иначе - предыдущий экран будет сохранять информацию о 
                    // том, что клавиатура видна, будет до тех пор, пока на нем не установится фокус.
                    // Т.е. кадый раз при открытии экрана будет видна несфокусированная клавиатура.
                    m_KeyboardVisibilityService.SetKeyboardVisiblity(false);
                }
            }

            base.OnIsVisibleChanged();
        }


        protected override void OnLoaded(EventArgs E)
        {
            base.OnLoaded(E);
            RegisterControlInstance();
            if (FocusTracker != null)
            {
                FocusTracker.KeyboardFocusChanged -= FocusTrackerOnKeyboardFocusChanged;
                FocusTracker.KeyboardFocusChanged += FocusTrackerOnKeyboardFocusChanged;
            }
            SetParentScreenControl();
            UpdateHints();
            Logs.Debug(m_Log, "Loaded()");
        }

        protected override void OnUnloaded(EventArgs E)
        {
            UnRegisterControlInstance();
            ParentScreenControl = null;

            if (FocusTracker != null)
            {
                FocusTracker.KeyboardFocusChanged -= FocusTrackerOnKeyboardFocusChanged;
            }

            Logs.Debug(m_Log, "Unloaded()");
            base.OnUnloaded(E);
        }

        /// <summary>
        ///  Вызывается при изменении контекста контрола(источник класса)
        /// </summary>
        protected override void OnDataContextChanged(object Sender, DependencyPropertyChangedEventArgs PropertyChangedEventArgs)
        {
            base.OnDataContextChanged(Sender, PropertyChangedEventArgs);
            if (DataContext == null)
            {
                return;
            }

            var dataContext = DataContext as IScreen;
            if (dataContext == null)
            {
                Logs.Error(m_Log, "DataContextChanged() - ScreenControl DataContext is not screen: '{0}'.",
                    DataContext.GetType().Name);
                return;
            }

            IsModal = (dataContext.Position == ScreenPositions.Modal);
            Logs.Debug(m_Log, "DataContextChanged() - IsModal: {0}", IsModal);
        }

        /// <summary>
        /// Получает лог для использования в дочерним классах
        /// </summary>
        protected ILog GetLog()
        {
            return m_Log;
        }

        /// <summary>
        /// Инициализирует трекер фокуса
        /// </summary>
        /// <param name="FocusTracker"> Фокус трекер </param>
        private void InitFocusTracker(IKeyboardFocusTracker FocusTracker)
        {
            if (FocusTracker == null)
            {
                return;
            }

            m_FocusTracker = FocusTracker;
        }

        /// <summary>
        /// Обрабатывает событие установки фокуса
        /// </summary>
        private void FocusTrackerOnKeyboardFocusChanged(object Sender, KeyboardFocusChangedEventArgs FocusChangedEventArgs)
        {
            if (Equals(FocusChangedEventArgs.NewFocus, this))
            {
                Logs.Debug(m_FocusLog, "FocusTrackerOnKeyboardFocusChanged() - Control focused.");
                OnFocused();
                return;
            }

            if (!IsElementVisible.Value)
            {
                Logs.Debug(m_FocusLog, "FocusTrackerOnKeyboardFocusChanged() - not visible. Ignore.");
                return;
            }

            if (FocusChangedEventArgs.NewFocus == null)
            {
                Logs.Debug(m_FocusLog, "FocusTrackerOnKeyboardFocusChanged() - last focused now 'null'.");
                return;
            }

            var element = FocusChangedEventArgs.NewFocus as FrameworkElement;

            var visualParentScreen = m_VisualTreeHelper.FindVisualParent(
                element,
                Element => Element is IGkScreenControl);

            if (!ReferenceEquals(visualParentScreen, this))
            {
                Logs.Debug(m_FocusLog, "FocusTrackerOnKeyboardFocusChanged() - '{0}' not inside screen. Ignore", FocusChangedEventArgs.NewFocus);
                return;
            }
            SetLastFocusedElement(element);
        }

        /// <summary>
        /// Ищем родительский экранный контрол
        /// </summary>
        private void SetParentScreenControl()
        {
            var parentScreen = VisualTreeHelper.FindVisualParent<IGkScreenControl>(this, (string)null);
            if (parentScreen == null)
            {
                return;
            }

            ParentScreenControl = parentScreen;
            Logs.Debug(m_Log, "SetParentScreenControl() - {0}, Type: {1}", ParentScreenControl, GetNameForLog());
        }

        /// <summary>
        /// Вызывается при установке фокуса на контрол.
        /// </summary>
        protected virtual void OnFocused()
        {
        }

        /// <summary>
        /// Устанавливает слабую ссылку не последний элемент, установивший фокус на экранном контроле(под контролом - имеется в виду дерево элементов)
        /// </summary>
        /// <param name="FocusedElement"> Последний элемент, установивший фокус </param>
        private void SetLastFocusedElement(FrameworkElement FocusedElement)
        {
            Logs.Debug(m_FocusLog, "SetLastFocusedElement() - {0}", FormatNameForLog(FocusedElement));
            if (m_LastFocusedElement == null)
            {
                m_LastFocusedElement = new WeakReference(FocusedElement);
            }
            else
            {
                m_LastFocusedElement.Target = FocusedElement;
            }
        }

        /// <summary>
        /// Получает последний установивший фокус элемент
        /// </summary>
        /// <returns> Последний установивший фокус элемент </returns>
        protected FrameworkElement GetLastFocusedElement()
        {
            return m_LastFocusedElement == null 
                ? null 
                : m_LastFocusedElement.Target as FrameworkElement;
        }
    }
}
