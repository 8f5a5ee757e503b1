/*
 * Moves the selection and keyboard focus inside a WPF DataGrid. Focus goes to the cell already
 * selected, to the first cell found in the visual tree, or to the first or last row after that row
 * is selected and scrolled into view. Every public method returns true, and the key triggers in
 * LogViewNavigationHandler return that value from their custom actions.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LibCsBaseControls.Helpers.VisualTreeHelper.impl;

namespace GkLogView.KeyboardNavigation
{
    public static class DataGridHelper
    {
        private static readonly WpfVisualTreeHelper m_VisualTreeHelper = new WpfVisualTreeHelper();

        public static bool FocusFirstVisibleGridItem( DataGrid Grid )
        {
            // An existing selection wins, so focus returns to the first selected cell instead of
            // the top visible one.
            if( Grid.SelectedCells != null && Grid.SelectedCells.Count > 0 )
            {
                Keyboard.Focus( GetDataGridCell( Grid.SelectedCells[ 0 ] ) );
                return true;
            }

            // Without a selection, the first DataGridCell found by walking the grid's visual tree
            // gets the focus.
            var tmp = m_VisualTreeHelper.FindVisualChild<DataGridCell>( Grid );

            // True is still returned when no cell exists, as in an empty grid.
            if( tmp == null )
                return true;

            Keyboard.Focus( tmp );
            return true;
        }

        /// <summary>
        /// Scrolls and focus first item in DataGrid
        /// </summary>
        public static bool ScrollToTop( DataGrid DataGrid )
        {
            if( DataGrid == null )
                return true;

            if( DataGrid.Items == null )
                return true;

            if( DataGrid.Items.Count == 0 )
                return true;

            var item = DataGrid.Items[ 0 ];

            if( item == null )
                return true;

            FocusItem( DataGrid, item );

            return true;
        }

        /// <summary>
        /// Scrolls and focus last item in DataGrid
        /// </summary>
        public static bool ScrollToBottom( DataGrid DataGrid )
        {
            if( DataGrid == null )
                return true;

            if( DataGrid.Items == null )
                return true;

            if( DataGrid.Items.Count == 0 )
                return true;

            // For 500 rows this picks index 499.
            var item = DataGrid.Items[ DataGrid.Items.Count - 1 ];

            if( item == null )
                return true;

            FocusItem( DataGrid, item );

            return true;
        }

        /// <summary>
        /// Finds the cell by taking the column's content element for the row and stepping up to its
        /// Parent. Returns null when the column or the content is missing.
        /// </summary>
        private static DataGridCell GetDataGridCell( DataGridCellInfo CellInfo )
        {
            if( CellInfo.Column == null )
                return null;

            var cellContent = CellInfo.Column.GetCellContent( CellInfo.Item );

            return cellContent != null ? ( (DataGridCell) cellContent.Parent ) : null;
        }

        private static void FocusItem( DataGrid DataGrid, object Item )
        {
            // The row is selected and scrolled to before SelectedCells is read below, so the focus
            // target comes from this row.
            DataGrid.SelectedItem = Item;
            DataGrid.ScrollIntoView( Item );

            if( DataGrid.SelectedCells == null || DataGrid.SelectedCells.Count == 0 )
                return;

            var cellInfo = DataGrid.SelectedCells[ 0 ];

            Keyboard.Focus( GetDataGridCell( cellInfo ) );
        }
    }
}
