/*
 * Code-behind for a XAML view tied by the ViewModelType attribute to
 * PurchaseOverfillParamViewModel; its constructor does nothing beyond loading the markup.
 */
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsBaseControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
    /// <summary>
    /// Логика взаимодействия для PurchaseOverfillParamView.xaml
    /// </summary>
    [ViewModelType(typeof (PurchaseOverfillParamViewModel))]
    public partial class PurchaseOverfillParamView
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        [ExcludeFromCodeCoverage]
        public PurchaseOverfillParamView()
        {
            // Instantiates the XAML content, so later setup must come after this call.
            InitializeComponent();
        }
    }
}
