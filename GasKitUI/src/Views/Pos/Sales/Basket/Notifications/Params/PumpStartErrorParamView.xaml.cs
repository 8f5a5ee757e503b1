/*
 * Code-behind for a XAML view that only loads its markup; the ViewModelType attribute associates
 * it with PumpStartErrorParamViewModel.
 */
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsBaseControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
    /// <summary>
    /// Логика взаимодействия для PumpStartErrorParamView.xaml
    /// </summary>
    [ViewModelType(typeof(PumpStartErrorParamViewModel))]
    public partial class PumpStartErrorParamView
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        [ExcludeFromCodeCoverage]
        public PumpStartErrorParamView()
        {
            // Builds the element tree from the XAML, and named elements stay null until it has
            // run.
            InitializeComponent();
        }
    }
}
