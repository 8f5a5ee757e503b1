/*
 * Turns a sequence of rows, each a sequence of deferred cell-value functions, into a row-then-cell
 * cursor for a worksheet writer. A cell's function runs only when GetCellValue is called for it.
 */
using System;
using System.Collections.Generic;



namespace ObraLix.Services.GoodsExcelService.Comon.Writer
{
    class WorkSheetWriteEnumerator : IWorkSheetWriteEnumerator
    {
        private readonly IEnumerator<IEnumerable<Func<object>>> m_RowEnumerator;
        private IEnumerator<Func<object>> m_CellEnumerator;



        public WorkSheetWriteEnumerator(IEnumerable<IEnumerable<Func<object>>> Cells)
        {
            m_RowEnumerator = Cells.GetEnumerator();
        }



        public bool MoveNextRow()
        {
            var CanMoveNextRow = m_RowEnumerator.MoveNext();

            // Each new row gets a fresh cell enumerator. Past the last row it is cleared, so
            // MoveNextCell returns false and GetCellValue returns null.
            m_CellEnumerator = CanMoveNextRow ? m_RowEnumerator.Current.GetEnumerator() : null;

            return CanMoveNextRow;
        }



        public bool MoveNextCell()
        {
            if (m_CellEnumerator == null)
            {
                return false;
            }


            return m_CellEnumerator.MoveNext();
        }



        public object GetCellValue()
        {
            if (m_CellEnumerator == null)
            {
                return null;
            }


            return m_CellEnumerator.Current();
        }
    }
}
