/*
 * Combines a sequence of row readers into one sheet-level cursor. Each reader normally covers one
 * row, but an IMultipleRowReadEnumerator keeps serving rows through its own MoveNextRow while it
 * stays current. Cell moves and reads go to whichever reader is current. When no reader is
 * current, MoveNextCell returns false and ReadCell does nothing.
 */
using System.Collections.Generic;



namespace ObraLix.Services.GoodsExcelService.Comon.Reader
{
    class WorkSheetReadEnumerator : IWorkSheetReadEnumerator
    {
        private readonly IEnumerator<IRowReadEnumerator> m_RowEnumerator;



        public WorkSheetReadEnumerator(IEnumerable<IRowReadEnumerator> RowReaders)
        {
            m_RowEnumerator = RowReaders.GetEnumerator();
        }



        public bool MoveNextRow()
        {
            // While a multi-row reader is current, the outer enumerator is not advanced; that
            // reader's own MoveNextRow result is returned instead.
            if (m_RowEnumerator.Current is IMultipleRowReadEnumerator)
            {
                var RowReader = m_RowEnumerator.Current as IMultipleRowReadEnumerator;

                return RowReader.MoveNextRow();
            }

            var CanMoveNextRow = m_RowEnumerator.MoveNext();

            // A reader that has just been reached and is multi-row is started at once, so its
            // first row is ready for cell reads.
            if (m_RowEnumerator.Current is IMultipleRowReadEnumerator)
            {
                var RowReader = m_RowEnumerator.Current as IMultipleRowReadEnumerator;

                return RowReader.MoveNextRow();
            }

            return CanMoveNextRow;
        }



        /// <summary>
        /// Asks the current reader whether its row should be read again. If so, the outer
        /// enumerator moves on to the next reader, starting its first row when it is multi-row, and
        /// reports whether such a reader existed.
        /// </summary>
        public bool RepeatRow()
        {
            var CanRepeatRow = m_RowEnumerator.Current != null && m_RowEnumerator.Current.RepeatRow();

            if (!CanRepeatRow)
            {
                return false;
            }


            var CanMoveNextReader = m_RowEnumerator.MoveNext();

            if (CanMoveNextReader && m_RowEnumerator.Current is IMultipleRowReadEnumerator)
            {
                var RowReader = m_RowEnumerator.Current as IMultipleRowReadEnumerator;

                return RowReader.MoveNextRow();
            }

            return CanMoveNextReader;
        }



        public bool MoveNextCell()
        {
            return m_RowEnumerator.Current != null && m_RowEnumerator.Current.MoveNextCell();
        }




        public void ReadCell(object Value, int RowIndex, int ColumnIndex)
        {
            if (m_RowEnumerator.Current == null)
            {
                return;
            }

            m_RowEnumerator.Current.ReadCell(Value, RowIndex, ColumnIndex);
        }
    }
}
