using ObraLix.Services.Browser;

namespace GasKitUI.Services.Browser
{
    /// <summary>
    /// Заглушка, когда визуализация изменения состояния не требуется.
    /// </summary>
    class NoFocusStateVisualization : IFocusStateVisualization
    {
        /// <summary>
        /// Установка визуализации в активное состояние.
        /// </summary>
        public void SetBrowserFocusedVisualState()
        {
        }

        /// <summary>
        /// Установка визуализации в неактивное состояние.
        /// </summary>
        public void SetBrowserNotFocusedVisualState()
        {
        }
    }
}
