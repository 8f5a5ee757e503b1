using System.Linq;
using Infralution.Localization.Wpf;
using ObraLix.Services.GoodsExcelService.Comon;
using ObraLix.Services.GoodsExcelService.Comon.Reader;
using ObraLix.Services.GoodsExcelService.GoodsComon.impl;
using ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl;
using OfficeOpenXml;
using Xunit;

namespace GasKit.Tests.ObraLix
{
    /// <summary>
    /// The goods sheet of an imported workbook is read as the import reads it: the caption row, then one
    /// goods a row; a cell whose text does not fit its column is an error of that cell, not a value.
    /// </summary>
    public class GoodsExcelReadTests
    {
        [Fact]
        public void AYesNoCellWithOtherTextIsAFormatErrorNotNo()
        {
            var info = new GoodsWorkSheetInfo();
            using (var package = new ExcelPackage())
            {
                var sheet = package.Workbook.Worksheets.Add(ResourceEnumConverter.ConvertToString(info.Name));
                int column = 1;
                foreach (var header in info.Headers)
                    sheet.Cells[1, column++].Value = ResourceEnumConverter.ConvertToString(header);
                sheet.Cells[2, 1].Value = 7;        // article
                sheet.Cells[2, 2].Value = "Water";  // name
                sheet.Cells[2, 3].Value = 1;        // department
                sheet.Cells[2, 8].Value = "Maybe";  // locked: neither yes nor no

                var read = new GoodsWorkSheetReader(package.Workbook.Worksheets, new WorkSheetReader(), null).Read(info);

                var error = Assert.Single(read.Errors);
                Assert.Equal(ExcelErrorType.InvalidFormat, error.ErrorType);
                Assert.Equal(new[] { 2, 8 }, new[] { error.Row, error.Column });
                Assert.Equal("Water", read.Datas.Single().Value.Name);
            }
        }
    }
}
