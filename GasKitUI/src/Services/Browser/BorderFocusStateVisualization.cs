namespace GasKitUI.Services.Browser {
    using System.Windows.Controls;
    using ObraLix.Services.Browser;
    using System.Windows.Media;
    using System.Windows;

    /// <summary>
    /// Выполняет установку состояния элемента в фокусе/не в фокусе путем изменения состояния границы
    /// </summary>
    internal class BorderFocusStateVisualization : IFocusStateVisualization
    {
        private readonly Border m_Border;
        private SolidColorBrush m_FocusBorderColor;

        /// <summary>
        /// Инициализация нового экземпляра <see cref="BorderFocusStateVisualization"/>
        /// </summary>
        /// <param name="FocusBorder">Граница, состояние которой необходимо менять</param>
        /// <param name="FocusBorderColor">Цвет границы в фокусе</param>
        public BorderFocusStateVisualization(Border FocusBorder, SolidColorBrush FocusBorderColor)
        {
            m_Border = FocusBorder;
            m_FocusBorderColor = FocusBorderColor;
        }

        /// <summary>
        /// Вывод визуального состояния фокуса
        /// </summary>
        public void SetBrowserFocusedVisualState()
        {
            if (m_FocusBorderColor == null)
                m_FocusBorderColor = Application.Current.Resources["FocusBorderColor"] as SolidColorBrush;
            m_Border.BorderBrush = m_FocusBorderColor ?? new SolidColorBrush(Colors.Black);
        }

        /// <summary>
        /// Вывод визуального состояния отсутствия фокуса
        /// </summary>
        public void SetBrowserNotFocusedVisualState()
        {
            m_Border.BorderBrush = new SolidColorBrush(Colors.Transparent);
        }
    }
}
