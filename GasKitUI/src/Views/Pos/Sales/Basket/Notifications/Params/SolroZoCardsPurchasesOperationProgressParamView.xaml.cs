/*
 * Code-behind for a XAML view associated by the ViewModelType attribute with
 * SolroZoCardsPurchasesOperationProgressParamViewModel; its constructor does nothing except load
 * the markup.
 */
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsBaseControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
    /// <summary>
    /// Логика взаимодействия для SolroZoCardsPurchasesOperationProgressParamView.xaml
    /// </summary>
    [ViewModelType(typeof(SolroZoCardsPurchasesOperationProgressParamViewModel))]
    public partial class SolroZoCardsPurchasesOperationProgressParamView
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        [ExcludeFromCodeCoverage]
        public SolroZoCardsPurchasesOperationProgressParamView()
        {
            // Builds the controls from the XAML, and named elements are unavailable before it
            // runs; coverage tools ignore this constructor.
            InitializeComponent();
        }
    }
}
