using OfficeOpenXml;

namespace ObraLix.Services.GoodsExcelService.Comon.Reader
{
    /// <summary>
    /// Читает данные страницы Excel
    /// </summary>
    public interface IWorkSheetReader
    {
        void Read(ExcelWorksheet Worksheet, IWorkSheetReadEnumerator ReadEnumerator);
    }
}
