/*
 * Code-behind whose constructor only loads its XAML; the ViewModelType attribute pairs the view
 * with SolroZoCardsPurchasesOperationResultParamViewModel.
 */
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsBaseControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
    /// <summary>
    /// Логика взаимодействия для SolroZoCardsPurchasesOperationResultParamView.xaml
    /// </summary>
    [ViewModelType(typeof(SolroZoCardsPurchasesOperationResultParamViewModel))]
    public partial class SolroZoCardsPurchasesOperationResultParamView
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        [ExcludeFromCodeCoverage]
        public SolroZoCardsPurchasesOperationResultParamView()
        {
            // Instantiates the markup-defined element tree; any later setup belongs after this
            // call, and the constructor is left out of coverage figures.
            InitializeComponent();
        }
    }
}
