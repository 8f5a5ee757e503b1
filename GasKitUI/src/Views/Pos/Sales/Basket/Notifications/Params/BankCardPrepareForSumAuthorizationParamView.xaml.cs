/*
 * Code-behind for a WPF notification parameter control, paired through ViewModelType with its view
 * model; its only work is loading its XAML.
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
    /// Interaction logic for BankCardPrepareForSumAuthorizationParamView.xaml
    /// </summary>
    [ViewModelType(typeof(BankCardPrepareForSumAuthorizationParamViewModel))]
    public partial class BankCardPrepareForSumAuthorizationParamView : GkControl
    {
        [ExcludeFromCodeCoverage]
        public BankCardPrepareForSumAuthorizationParamView() {
            // InitializeComponent builds the visual tree from the XAML, so named elements exist
            // only after it returns.
            InitializeComponent();
        }
    }
}
