/*
 * Code-behind whose constructor only loads its XAML; the ViewModelType attribute declares
 * PayModesMultiSelectParamViewModel as the matching view model type.
 */
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsBaseControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
    /// <summary>
    /// Логика взаимодействия для PayModesMultiSelectParamView.xaml
    /// </summary>
    [ViewModelType(typeof(PayModesMultiSelectParamViewModel))]
    public partial class PayModesMultiSelectParamView
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        [ExcludeFromCodeCoverage]
        public PayModesMultiSelectParamView()
        {
            // Builds the controls from the markup; the constructor is excluded from code coverage
            // measurement.
            InitializeComponent();
        }
    }
}
