/*
 * Immutable event data carrying a column index, an item of type TItem and whether that cell is now
 * being edited.
 */
using System;

namespace LibCsControls
{
    public class GkDataGridIsEditingArgs<TItem> : EventArgs
    {
        public GkDataGridIsEditingArgs(int ColumnIndex, TItem Item, bool IsEditing)
        {
            this.ColumnIndex = ColumnIndex;
            this.Item = Item;
            this.IsEditing = IsEditing;
        }

        public bool IsEditing { get; private set; }
        public int ColumnIndex { get; private set; }
        public TItem Item { get; private set; }
    }
}
