/*
 * Editor view for inventory documents. When an InventoryGoodDocumentEditorScreenViewModel is
 * attached, it receives the items grid. On load, the grid's second column gets a width computed by
 * MainWndSizeServiceHelper.
 */
namespace GasKitUI.Views.Pos.Office.Documents.Inventory
{
    using System.Diagnostics.CodeAnalysis;

    using ObraLix.Services.Windows;
    using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Inventory;

    using LibCsBaseControls;

    [ViewModelType(typeof(InventoryGoodDocumentEditorScreenViewModel))]
    public partial class InventoryDocumentView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InventoryDocumentView" /> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public InventoryDocumentView()
        {
            InitializeComponent();
        }

        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();

            // Any other view model type, or none, fails the cast and leaves the grid unregistered.
            var typedViewModel = ViewModel as InventoryGoodDocumentEditorScreenViewModel;
            if (typedViewModel == null)
            {
                return;
            }

            typedViewModel.SetDocumentItemsGrid(inventoryDocumentItemsDataGrid);
        }

        protected override void OnLoaded(System.EventArgs EventArgs)
        {
            base.OnLoaded(EventArgs);

            // The count check guards the Columns[1] index below; with fewer than two columns, the
            // width from markup stays.
            if (inventoryDocumentItemsDataGrid is not null && inventoryDocumentItemsDataGrid.Columns.Count >= 2)
            {
                var cellCollumnWidth = MainWndSizeServiceHelper.CalcCollumnWidth(280, 720);
                // A non-positive result leaves the existing width untouched.
                if (cellCollumnWidth > 0)
                {
                    this.inventoryDocumentItemsDataGrid.Columns[1].Width = cellCollumnWidth;
                }
            }
        }
    }
}
