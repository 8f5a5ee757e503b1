/*
 * Internal single-row reading contract with the same members as IWorkSheetReadEnumerator, minus
 * MoveNextRow.
 */
namespace ObraLix.Services.GoodsExcelService.Comon.Reader
{
    internal interface IRowReadEnumerator
    {
        bool RepeatRow();
        bool MoveNextCell();
        void ReadCell(object Value, int RowIndex, int ColumnIndex);
    }
}
