/*
 * Parses a sheet in which each row yields one new data item. The caller moves to a row, then
 * alternates MoveNextCell and ReadCell, and each cell goes to the next parser in the list.
 * MoveNextRow adds the previous row's result to the shared results list and starts a new one from
 * the data factory. A result is stored only when the next row starts. Once a row ends with
 * AllCellsAreEmpty still set, MoveNextRow returns false without storing it, and RepeatRow then
 * reports true.
 */
using System;
using System.Collections.Generic;

namespace ObraLix.Services.GoodsExcelService.Comon.Reader
{
    public class MultipleRowReadEnumerator<TData> : IMultipleRowReadEnumerator
    {
        #region Constructor

        public MultipleRowReadEnumerator(Func<TData> DataFunc, IEnumerable<Action<ParseResult<TData>, CellData>> CellReaders, IList<ParseResult<TData>> ParseResults)
        {
            m_DataFunc = DataFunc;
            m_ParseResults = ParseResults;
            m_CellReaders = CellReaders;
            m_CellReadersEnumerator = m_CellReaders.GetEnumerator();
        }
        #endregion

        #region Public Methods
        
        public bool RepeatRow()
        {
            return m_RepeatRow;
        }

        public bool MoveNextRow()
        {
            return StartNewRow();
        }
        
        #endregion

        #region Private Methods

        private bool StartNewRow()
        {
            if (m_Result != null && m_Result.AllCellsAreEmpty)
            {
                m_RepeatRow = true;
                return false;
            }

            // Rewinding the parser list needs an enumerator that supports Reset, as a List
            // enumerator does; the enumerator of an iterator method would throw
            // NotSupportedException.
            m_CellReadersEnumerator.Reset();
            if (m_Result != null)
                m_ParseResults.Add(m_Result);
            m_Result = new ParseResult<TData>() {Value = m_DataFunc()};
            return true;
        }

        #endregion

        #region Public Methods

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
            // Ignored unless the preceding MoveNextCell returned true, so cells beyond the number
            // of parsers, and repeated calls, are dropped.
            if (!m_NeedRead)
                return;
            // A single non-null cell is enough to mark the row as not empty.
            if (Value != null)
                m_Result.AllCellsAreEmpty = false;

            m_CellReadersEnumerator.Current(m_Result, new CellData(Value, RowIndex, ColumnIndex));
            m_NeedRead = false;
        }

        #endregion

        #region Private Fields Definitions

        private readonly IEnumerable<Action<ParseResult<TData>, CellData>> m_CellReaders = new List<Action<ParseResult<TData>, CellData>>();
        private readonly IEnumerator<Action<ParseResult<TData>, CellData>> m_CellReadersEnumerator;
        private ParseResult<TData> m_Result;
        private readonly Func<TData> m_DataFunc;
        private readonly IList<ParseResult<TData>> m_ParseResults;
        private bool m_NeedRead;
        private bool m_RepeatRow;

        #endregion
    }
}
