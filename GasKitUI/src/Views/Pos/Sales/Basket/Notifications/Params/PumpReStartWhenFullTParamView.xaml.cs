/*
 * Code-behind for a XAML view that explicitly derives from GkControl and carries a ViewModelType
 * attribute naming PumpReStartWhenFullTParamViewModel.
 */
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
    /// <summary>
    /// Логика взаимодействия для PumpReStartWhenFullTParamView.xaml
    /// </summary>
    [ViewModelType(typeof (PumpReStartWhenFullTParamViewModel))]
    public partial class PumpReStartWhenFullTParamView : GkControl
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        [ExcludeFromCodeCoverage]
        public PumpReStartWhenFullTParamView()
        {
            // Loads the XAML; its root element type must agree with the GkControl base declared
            // here, or the partial class will not compile.
            InitializeComponent();
        }
    }
}
