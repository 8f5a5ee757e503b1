/*
 * Declares grid editing control: start, commit or cancel an edit, move focus to a cell or to an
 * item's first cell, and scroll an item into view. The generic form adds an editing-state change
 * event typed by item.
 */
using System;
using System.Windows.Controls;

namespace LibCsControls
{
    public interface IGkDataGrid
    {
        bool IsEditing { get; }
        void StartEditing();
        void CommitEditing();
        void CancelEditing();
        void SetFocusToCell(int RowNum, int ColumnNum);
        void SetFocusToFirstCell(object Item, bool Dispatch = false);
        DataGridRow ScrollIntoItem(object Item);
    }

    public interface IGkDataGrid<TItem> : IGkDataGrid
    {
        event EventHandler<GkDataGridIsEditingArgs<TItem>> IsEditingChanged;
    }
}
