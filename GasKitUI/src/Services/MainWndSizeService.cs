using System;
using ObraLix.Services.Windows;

namespace GasKitUI.Services
{
    internal class MainWndSizeService: IMainWndSizeService
    {
        /// <summary>
        /// Событие изменения размера главного окна программы
        /// </summary>
        public event EventHandler WndWidthHeightChanged;
        /// <summary>
        /// Ширина главного окна программы
        /// </summary>
        public double MainWndWidth { get { return m_MainWndWidth; }}

        /// <summary>
        /// Высота главного окна программы
        /// </summary>
        public double MainWndHeight { get { return m_MainWndHeight; }}

        /// <summary>
        /// Конструктор класса MainWndSizeService
        /// </summary>
        public MainWndSizeService()
        {
            m_MainWndWidth = 0;
            m_MainWndHeight = 0;
        }
        
        /// <summary>
        /// Задать новый размер окна
        /// </summary>
        /// <param name="WndWidth">Новая ширина окна. New width of the window</param>
        /// <param name="WndHeight">Новая высота окна. New height of the window</param>
        public void SetWndWidthHeight(double WndWidth, double WndHeight)
        {
            if ((Math.Abs(m_MainWndWidth - WndWidth) < 0.001) && (Math.Abs(m_MainWndHeight - WndHeight) < 0.001) )
                return;

            m_MainWndHeight = WndHeight;
            m_MainWndWidth = WndWidth;

            OnWndWidthHeightChanged();
        }

        protected virtual void OnWndWidthHeightChanged()
        {
            var handler = WndWidthHeightChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private double m_MainWndWidth;
        private double m_MainWndHeight;
    }
}
