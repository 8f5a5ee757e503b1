/*
 * Editor view for move documents. An attached MoveGoodDocumentEditorScreenViewModel is given the
 * items grid. Once the view loads, the grid's second column gets a width computed by
 * MainWndSizeServiceHelper from 250 and 700.
 */
namespace GasKitUI.Views.Pos.Office.Documents.Move
{
    using System.Diagnostics.CodeAnalysis;

    using ObraLix.Services.Windows;
    using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Move;

    using LibCsBaseControls;

    [ViewModelType(typeof(MoveGoodDocumentEditorScreenViewModel))]
    public partial class MoveDocumentView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MoveDocumentView" /> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public MoveDocumentView()
        {
            InitializeComponent();
        }

        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();

            // The as-cast gives null for a view model of another type or for none, so registration
            // is skipped.
            var typedViewModel = ViewModel as MoveGoodDocumentEditorScreenViewModel;
            if (typedViewModel == null)
            {
                return;
            }

            typedViewModel.SetDocumentItemsGrid(moveDocumentItemsDataGrid);
        }

        protected override void OnLoaded(System.EventArgs EventArgs)
        {
            base.OnLoaded(EventArgs);

            // Columns[1] exists only when there are at least two columns, which this check
            // ensures.
            if (moveDocumentItemsDataGrid is not null && moveDocumentItemsDataGrid.Columns.Count >= 2)
            {
                var cellCollumnWidth = MainWndSizeServiceHelper.CalcCollumnWidth(250, 700);
                // Only a positive width is applied; otherwise the markup width remains.
                if (cellCollumnWidth > 0)
                {
                    this.moveDocumentItemsDataGrid.Columns[1].Width = cellCollumnWidth;
                }
            }
        }
    }
}
