/*
 * Code-behind for a WPF view bound by ViewModelType to SolroZoCardsNeedPinCodeParamViewModel; it
 * only loads the paired XAML.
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
    /// Interaction logic for SolroZoCardsNeedPinCodeParamView.xaml
    /// </summary>
    [ViewModelType(typeof(SolroZoCardsNeedPinCodeParamViewModel))]
    public partial class SolroZoCardsNeedPinCodeParamView : GkControl
    {
        [ExcludeFromCodeCoverage]
        public SolroZoCardsNeedPinCodeParamView() {
            // Builds the visual tree from the XAML; named elements and bindings exist only once
            // this call returns.
            InitializeComponent();
        }
    }
}
