using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using ObraLix.Services.GkStatus;

namespace GasKitUI.ViewModels
{
    /// <summary>
    /// Модель представлениея бара состояния дл UI фреймфорка.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class DesignStatusBarViewModel
    {
        #region Public Properties.
        /// <summary>
        /// Тип сообщения.
        /// </summary>
        public IValue<EventLevels> MessageType { get; set; }

        /// <summary>
        /// Сообщение.
        /// </summary>
        public IValue<string> AlertMessage { get; set; }

        /// <summary>
        /// Показать или спрятать сообщение.
        /// </summary>
        public IValue<bool> IsAlertVisible { get; set; }

        /// <summary>
        /// Кисть для фона.
        /// </summary>
        public Brush BackgroundBrush { get; set; }

        #endregion

        #region Constructors
        /// <summary>
        /// Конструктор.
        /// </summary>
        public DesignStatusBarViewModel()
        {
            MessageType = new DummyValue<EventLevels>(EventLevels.Error);
            AlertMessage = new DummyValue<string>("Что-то пошло не так");
            IsAlertVisible = new DummyValue<bool>(true);
            BackgroundBrush = new LinearGradientBrush(
                                  Color.FromRgb(250, 0, 0),
                                  Color.FromRgb(200, 0, 0),
                                  90);
        }
        #endregion
    }
}
