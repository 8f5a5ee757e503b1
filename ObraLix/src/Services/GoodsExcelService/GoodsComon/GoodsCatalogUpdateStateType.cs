/*
 * Progress states for one catalog across Excel reading, format checking, import and export,
 * including failure states.
 */
namespace ObraLix.Services.GoodsExcelService.GoodsComon
{
    public enum GoodsCatalogUpdateStateType
    {
        Default,
        ReadingExcel,
        WorkSheetIsNotFound,
        ExcelFormatError,
        ExcelFormatCorrect,
        Importing,
        ImportFinished,
        ImportError,
        Exporting,
        ExportFinished
    }
}
