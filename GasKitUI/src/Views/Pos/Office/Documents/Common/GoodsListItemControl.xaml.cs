/*
 * Hosts one goods list entry, bound to a GoodsListItemViewModel, and has no logic of its own
 * beyond loading its markup.
 */
using LibCsBaseControls;
using LibCsBaseControls.Common;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Common;

namespace GasKitUI.Views.Pos.Office.Documents.Common
{
    [ViewModelType(typeof(GoodsListItemViewModel))]
    public partial class GoodsListItemControl : GkUiElement
    {
        public GoodsListItemControl()
        {
            InitializeComponent();
        }
    }
}
