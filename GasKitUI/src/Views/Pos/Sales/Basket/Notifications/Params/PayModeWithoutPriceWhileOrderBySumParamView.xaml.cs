/*
 * Code-behind for a XAML view linked by the ViewModelType attribute to
 * PayModeWithoutPriceWhileOrderBySumParamViewModel, with a constructor that only loads markup.
 */
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsBaseControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
    /// <summary>
    /// Логика взаимодействия для PayModeWithoutPriceWhileOrderBySumParamView.xaml
    /// </summary>
    [ViewModelType(typeof (PayModeWithoutPriceWhileOrderBySumParamViewModel))]
    public partial class PayModeWithoutPriceWhileOrderBySumParamView
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        [ExcludeFromCodeCoverage]
        public PayModeWithoutPriceWhileOrderBySumParamView()
        {
            // Instantiates the XAML element tree; the ExcludeFromCodeCoverage attribute keeps this
            // constructor out of coverage figures.
            InitializeComponent();
        }
    }
}
