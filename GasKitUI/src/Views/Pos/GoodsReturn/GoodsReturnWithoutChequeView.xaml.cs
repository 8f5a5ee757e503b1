/*
 * Code-behind for the return-without-cheque view: default focus goes to the cheque date search
 * field, and a price popup follows the row whose price control is loaded. When a price control
 * bound to a GoodsFreeReturnDataContext appears, the popup is placed on it, bound to that row and
 * opened. When any such control unloads, the popup closes.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using ObraLix.ViewModels.Pos.GoodsReturn;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsControls;

namespace GasKitUI.Views.Pos.GoodsReturn
{
    /// <summary>
    /// Interaction logic for GoodsReturnWithoutChequeView.xaml
    /// </summary>
    [ViewModelType(typeof (GoodsReturnWithoutChequeViewModel))]
    public partial class GoodsReturnWithoutChequeView
    {
        public GoodsReturnWithoutChequeView()
        {
            InitializeComponent();
        }

        protected override bool SetDefaultFocus()
        {
            return FocusHelper.Focus("ChequeDateToSearch", ChequeDateToSearch);
        }

        private void ReturnPriceControl_OnLoaded(object Sender, RoutedEventArgs E)
        {
            FrameworkElement container = Sender as FrameworkElement;

            if (container == null)
                return;

            GoodsFreeReturnDataContext goodsFreeReturnContext = container.DataContext as GoodsFreeReturnDataContext;

            if (goodsFreeReturnContext == null)
                return;

            // Placement and DataContext are set before IsOpen, so the popup opens at the current
            // row and shows its data.
            SelectPricePopup.PlacementTarget = container;
            SelectPricePopup.DataContext = goodsFreeReturnContext;
            SelectPricePopup.IsOpen = true;
        }

        private void ReturnPriceControl_OnUnLoaded(object Sender, RoutedEventArgs E)
        {
            SelectPricePopup.IsOpen = false;
        }
    }
}
