/*
 * Code-behind for a WPF control bound by ViewModelType to CMessageParamViewModel; it just loads
 * the matching XAML.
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
    /// Interaction logic for CMessageParamControl.xaml
    /// </summary>
    [ViewModelType(typeof(CMessageParamViewModel))]
    public partial class CMessageParamControl : GkControl
    {
        [ExcludeFromCodeCoverage]
        public CMessageParamControl() {
            // Loads the markup half of this partial class; bindings and named parts depend on it.
            InitializeComponent();
        }
    }
}
