/*
 * Copies values from a write enumerator into an EPPlus worksheet row by row, starting at row 1,
 * column 1, because EPPlus indexes are one-based. Each new row restarts at column 1, and the
 * enumerator alone decides how many rows and cells there are.
 */
using OfficeOpenXml;

namespace ObraLix.Services.GoodsExcelService.Comon.Writer
{
    internal class WorkSheetWriter : IWorkSheetWriter
    {
        #region CONST

        private const int m_StartingRowIndex = 1, m_StartingCellIndex = 1;

        #endregion

        public void Write(ExcelWorksheet WorkSheet, IWorkSheetWriteEnumerator WriteEnumerator)
        {
            var rowIdx = m_StartingRowIndex;
            var cellIdx = m_StartingCellIndex;
            while (WriteEnumerator.MoveNextRow())
            {
                while (WriteEnumerator.MoveNextCell())
                {
                    WorkSheet.Cells[rowIdx, cellIdx].Value = WriteEnumerator.GetCellValue();
                    ++cellIdx;
                }
                cellIdx = m_StartingCellIndex;
                ++rowIdx;
            }
        }
    }
}
