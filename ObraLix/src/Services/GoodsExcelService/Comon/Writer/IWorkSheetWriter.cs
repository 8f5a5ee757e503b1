using OfficeOpenXml;

namespace ObraLix.Services.GoodsExcelService.Comon.Writer
{
    /// <summary>
    /// Написать данные для страницы Excel
    /// </summary>
    public interface IWorkSheetWriter
    {
        void Write(ExcelWorksheet WorkSheet, IWorkSheetWriteEnumerator WriteEnumerator);
    }
}
