/*
 * Walks rows and then cells, with GetCellValue giving the current cell's value to write.
 */
namespace ObraLix.Services.GoodsExcelService.Comon.Writer
{
    public interface IWorkSheetWriteEnumerator
    {
        bool MoveNextRow();
        bool MoveNextCell();
        object GetCellValue();
    }
}
