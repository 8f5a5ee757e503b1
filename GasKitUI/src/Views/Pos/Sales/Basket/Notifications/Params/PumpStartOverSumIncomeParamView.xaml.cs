/*
 * Code-behind whose constructor only loads its XAML; the ViewModelType attribute points at
 * PumpStartOverSumIncomeParamViewModel as this view's view model type.
 */
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsBaseControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
    /// <summary>
    /// Логика взаимодействия для PumpStartOverSumIncomeParamView.xaml
    /// </summary>
    [ViewModelType(typeof(PumpStartOverSumIncomeParamViewModel))]
    public partial class PumpStartOverSumIncomeParamView
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        [ExcludeFromCodeCoverage]
        public PumpStartOverSumIncomeParamView()
        {
            // Creates the markup-defined controls; this constructor is excluded from coverage
            // measurement.
            InitializeComponent();
        }
    }
}
