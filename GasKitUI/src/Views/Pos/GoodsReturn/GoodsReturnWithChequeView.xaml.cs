/*
 * Code-behind for the view mapped to GoodsReturnWithChequeViewModel by the ViewModelType
 * attribute; the constructor only loads its XAML layout.
 */
using ObraLix.ViewModels.Pos.GoodsReturn;
using LibCsBaseControls;
using LibCsBaseControls.Common;
namespace GasKitUI.Views.Pos.GoodsReturn
{
    /// <summary>
    /// Interaction logic for GoodsReturnWithChequeView.xaml
    /// </summary>
    [ViewModelType(typeof(GoodsReturnWithChequeViewModel))]
    public partial class GoodsReturnWithChequeView
    {
        public GoodsReturnWithChequeView()
        {
            InitializeComponent();
        }
    }
}
