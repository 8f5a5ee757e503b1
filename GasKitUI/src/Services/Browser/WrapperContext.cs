using System.Windows;
using System.Windows.Threading;
using CoreCs.Diagnostics;
using CoreCs.Values.common.Value;
using ObraLix.Services.Browser;

namespace GasKitUI.Services.Browser
{
    /// <summary>
    /// Контекст, в котором находится браузер.
    /// </summary>
    internal class WrapperContext
    {
        /// <summary>
        /// Количество операций по закрытию/закрытию браузера.
        /// </summary>
        /// <remarks>
        /// Храним как Long, чтобы вызывать Interlocked.Increment/Decrement() (на операцию
        /// взаимодействия с браузером вешаем мьютекс, и если пользователь, например, быстро нажмет
        /// на кнопку копирования, то, по идее, у нас должен открыться и закрыться два раза; в
        /// прошлой реализации (с оберткой браузера) браузер после первого закрытия переставал быть
        /// sealed, и на повторное нажатие на кнопку браузер вновь не открывался, поэтому, чтобы не
        /// терять такие действия пользователя, сделал мьютекс на само количество таких операций).
        /// </remarks>
        public long m_ChromiumOperations;

        /// <summary>
        /// Сервис отображения фокуса.
        /// </summary>
        private readonly IFocusStateVisualization m_FocusStateVisualization;

        /// <summary>
        ///   Перехватывает браузер клавишу. True, если перехватил.
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_IsActive = new DispatcherEditableValue<bool>();

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="FocusStateVisualization">Сервис визуализации.</param>
        /// <param name="Dispatcher">Диспетчер окна, в котором браузер.</param>
        /// <param name="WfHost"><see cref="System.Windows.Forms.Integration.WindowsFormsHost" />.</param>
        public WrapperContext(IFocusStateVisualization FocusStateVisualization, Dispatcher Dispatcher, UIElement WfHost)
        {
            m_FocusStateVisualization = FocusStateVisualization;
            FocusHostElement = WfHost;
            this.Dispatcher = Dispatcher;
        }

        /// <summary>
        ///   Диспетчер окна, в котором браузер.
        /// </summary>
        public Dispatcher Dispatcher { get; private set; }

        /// <summary>
        ///   Перехватывает браузер клавишу. True, если перехватил.
        /// </summary>
        public IValue<bool> IsActive
        {
            get { return m_IsActive; }
        }

        /// <summary>
        ///   Узел, делегирующий фокус в браузер.
        /// </summary>
        public UIElement FocusHostElement { get; private set; }

        /// <summary>
        ///   Сбросить фокус визуально.
        /// </summary>
        public void SetBrowserNotFocusedVisualState()
        {
            if (m_FocusStateVisualization != null)
            {
                m_FocusStateVisualization.SetBrowserNotFocusedVisualState();
            }
        }

        /// <summary>
        ///   Установить фокус визуально.
        /// </summary>
        public void SetBrowserFocusedVisualState()
        {
            if (m_FocusStateVisualization != null)
            {
                m_FocusStateVisualization.SetBrowserFocusedVisualState();
            }
        }
    }
}
