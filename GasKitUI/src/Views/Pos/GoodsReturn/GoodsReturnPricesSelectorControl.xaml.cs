/*
 * Code-behind for the control mapped to GoodsReturnPricesSelectorViewModel; it keeps the Escape
 * key from reaching the base key handling and does nothing on focus refresh requests.
 */
using System.Windows.Input;
using ObraLix.ViewModels.Pos.GoodsReturn;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsMvvm.ViewModels;

namespace GasKitUI.Views.Pos.GoodsReturn
{
    /// <summary>
    /// Interaction logic for GoodsReturnPricesSelectorControl.xaml
    /// </summary>
    [ViewModelType(typeof (GoodsReturnPricesSelectorViewModel))]
    public partial class GoodsReturnPricesSelectorControl
    {
        public GoodsReturnPricesSelectorControl()
        {
            InitializeComponent();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Returning before base.OnKeyDown means Escape gets none of the base class's key
            // handling.
            if (e.Key == Key.Escape)
                return;
            
            base.OnKeyDown(e);
        }


        protected override void OnUpdateFocus(RefreshFocusArg Args)
        {
        }
    }
}
