/*
 * Code-behind for the control mapped to ChequeDataDetailsViewModel by the ViewModelType attribute;
 * the constructor only loads its XAML layout.
 */
using ObraLix.ViewModels.Pos.GoodsReturn.Data;
using LibCsBaseControls;
using LibCsBaseControls.Common;

namespace GasKitUI.Views.Pos.GoodsReturn
{
    /// <summary>
    /// Interaction logic for ChequeDataDetailsControl.xaml
    /// </summary>
    [ViewModelType(typeof (ChequeDataDetailsViewModel))]
    public partial class ChequeDataDetailsControl
    {
        public ChequeDataDetailsControl()
        {
            InitializeComponent();
        }
    }
}
