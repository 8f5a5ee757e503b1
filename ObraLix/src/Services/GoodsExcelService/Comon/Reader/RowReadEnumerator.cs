/*
 * Feeds the cells of one row to a fixed list of parsers, all writing into one ParseResult supplied
 * by the caller. The caller alternates MoveNextCell, which moves on to the next parser, with
 * ReadCell, which hands that parser the cell. RepeatRow is always false, and null cells are passed
 * on without any empty-row tracking.
 */
using System;
using System.Collections.Generic;

namespace ObraLix.Services.GoodsExcelService.Comon.Reader
{
    public class RowReadEnumerator<TData> : IRowReadEnumerator
    {
        #region Constructor

        public RowReadEnumerator(IEnumerable<Action<ParseResult<TData>, CellData>> CellReaders, ParseResult<TData> ParseResult)
        {
            m_Result = ParseResult;
            m_CellReaders = CellReaders;
            m_CellReadersEnumerator = m_CellReaders.GetEnumerator();
        }
        #endregion

        #region Public Methods

        public bool RepeatRow()
        {
            return false;
        }

        public bool MoveNextCell()
        {
            return ParseNextCell();
        }

        public void ReadCell(object Value, int RowIndex, int ColumnIndex)
        {
            ParseCell(Value, RowIndex, ColumnIndex);
        }

        #endregion

        #region Private Methods

        private bool ParseNextCell()
        {
            m_NeedRead = m_CellReadersEnumerator.MoveNext();
            return m_NeedRead;
        }

        private void ParseCell(object Value, int RowIndex, int ColumnIndex)
        {
            // Skips the cell unless MoveNextCell has just returned true, so cells beyond the
            // number of parsers, or a second read of the same step, are ignored.
            if (!m_NeedRead)
                return;
            m_CellReadersEnumerator.Current(m_Result, new CellData(Value, RowIndex, ColumnIndex));
            m_NeedRead = false;
        }

        #endregion

        #region Private Fields Definitions

        private readonly IEnumerable<Action<ParseResult<TData>, CellData>> m_CellReaders = new List<Action<ParseResult<TData>, CellData>>();
        private readonly IEnumerator<Action<ParseResult<TData>, CellData>> m_CellReadersEnumerator;
        private readonly ParseResult<TData> m_Result;
        private bool m_NeedRead;

        #endregion
    }
}
