/*
 * Editor view for reprice documents. An attached RePriceGoodDocumentEditorScreenViewModel receives
 * the items grid through SetDocumentItemsGrid. On load, the second grid column is sized using
 * MainWndSizeServiceHelper with the arguments 300 and 750.
 */
namespace GasKitUI.Views.Pos.Office.Documents.RePrice
{
    using System.Diagnostics.CodeAnalysis;

    using ObraLix.Services.Windows;
    using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.RePrice;

    using LibCsBaseControls;

    [ViewModelType(typeof(RePriceGoodDocumentEditorScreenViewModel))]
    public partial class RePriceDocumentView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RePriceDocumentView" /> class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public RePriceDocumentView()
        {
            InitializeComponent();
        }

        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();

            // A missing view model or one of another type makes this null, and the grid is then
            // not handed over.
            var typedViewModel = ViewModel as RePriceGoodDocumentEditorScreenViewModel;
            if (typedViewModel == null)
            {
                return;
            }

            typedViewModel.SetDocumentItemsGrid(rePriceDocumentItemsDataGrid);
        }

        protected override void OnLoaded(System.EventArgs EventArgs)
        {
            base.OnLoaded(EventArgs);

            // Checking for two columns keeps the Columns[1] access below in range.
            if (rePriceDocumentItemsDataGrid is not null && rePriceDocumentItemsDataGrid.Columns.Count >= 2)
            {
                var cellCollumnWidth = MainWndSizeServiceHelper.CalcCollumnWidth(300, 750);
                // Zero or negative results are ignored, leaving the current width.
                if (cellCollumnWidth > 0)
                {
                    this.rePriceDocumentItemsDataGrid.Columns[1].Width = cellCollumnWidth;
                }
            }
        }
    }
}
