/*
 * Walks a worksheet row by row from cell (1,1). The enumerator decides how many cells each row
 * has, and each cell value is passed to it with its 1-based row and column.
 */
using OfficeOpenXml;



namespace ObraLix.Services.GoodsExcelService.Comon.Reader
{
    class WorkSheetReader : IWorkSheetReader
    {
        private const int m_StartingRowIndex = 1;
        private const int m_StartingCellIndex = 1;



        public void Read(ExcelWorksheet Worksheet, IWorkSheetReadEnumerator ReadEnumerator)
        {
            int RowIndex = m_StartingRowIndex;
            int CellIndex = m_StartingCellIndex;

            while (true)
            {
                bool MovedNextRow = ReadEnumerator.MoveNextRow();
                // Both calls run on every pass. A repeated row steps RowIndex back by one so the
                // same sheet row is read again: after row 2 the index is 3, and a repeat turns it
                // back to 2.
                bool RepeatRow = ReadEnumerator.RepeatRow();

                if (!MovedNextRow && !RepeatRow)
                {
                    break;
                }

                if (RepeatRow)
                {
                    RowIndex--;
                }


                while (ReadEnumerator.MoveNextCell())
                {
                    var Value = Worksheet.Cells[RowIndex, CellIndex].Value;

                    ReadEnumerator.ReadCell(Value, RowIndex, CellIndex);


                    CellIndex++;
                }


                CellIndex = m_StartingCellIndex;

                RowIndex++;
            }
        }
    }
}
