/*
 * Code-behind for a WPF view tied by ViewModelType to
 * SolroZoCardsGettingCardBalanceParamViewModel; the constructor does nothing but load its XAML.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.Sales.Basket.Notifications.Params
{
    /// <summary>
    /// Interaction logic for SolroZoCardsGettingCardBalanceParamView.xaml
    /// </summary>
    [ViewModelType(typeof(SolroZoCardsGettingCardBalanceParamViewModel))]
    public partial class SolroZoCardsGettingCardBalanceParamView : GkControl
    {
        [ExcludeFromCodeCoverage]
        public SolroZoCardsGettingCardBalanceParamView() {
            // Loads the markup half of this partial class, creating every element declared there
            // before anything can use it.
            InitializeComponent();
        }
    }
}
