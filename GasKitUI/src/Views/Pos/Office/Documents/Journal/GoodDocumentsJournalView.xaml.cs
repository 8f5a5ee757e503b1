/*
 * Journal screen that shows goods documents in a grid. A focus refresh puts focus on that grid,
 * and the grid control is handed to GoodDocumentsJournalViewModel once that view model is
 * attached.
 */
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsControls;
using LibCsMvvm.ViewModels;
using System.Diagnostics.CodeAnalysis;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal;
using ObraLix.ViewModels.DBaseGoods.Office.InventoryMovementDocuments.Journal.Data;

namespace GasKitUI.Views.Pos.Office.Documents.Journal
{
    [ViewModelType(typeof(GoodDocumentsJournalViewModel))]
    public partial class GoodDocumentsJournalView : GkScreenControl
    {
        [ExcludeFromCodeCoverage]
        public GoodDocumentsJournalView()
        {
            m_IsMoveFocus = false;
            InitializeComponent();
        }

        protected override void OnUpdateFocus(RefreshFocusArg Args)
        {
            Args.SetFocused(FocusHelper.Focus("GoodDocumentsJournalView.FocusFirstDataGrid", GoodDocumentsGridControl));
        }

        /// <summary>
        /// Each time a GoodDocumentsJournalViewModel is attached, it gets the grid control. Any
        /// other view model type is ignored.
        /// </summary>
        protected override void OnViewModelChanged()
        {
            base.OnViewModelChanged();
            var ViewModel = this.ViewModel as GoodDocumentsJournalViewModel;
            if (ViewModel == null)
                return;
            ViewModel.SetDocumentItemsGrid(GoodDocumentsGridControl);
        }
    }
}
