/*
 * Describes one goods Excel worksheet: its sheet name, its column headers, and data built from an
 * inventory list manager as nested sequences of Func<object> cell value getters.
 */
using System;
using System.Collections.Generic;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Services.GoodsExcelService.Comon;

namespace ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos
{
    public interface IGoodsWorkSheetWriteInfo
    {
        GoodsExcelWorkSheetName Name { get; }
        IEnumerable<GoodsExcelTableHeader> Headers { get; }
        IEnumerable<IEnumerable<Func<object>>> CreateDataToWrite(
            IInventoryListManager Manager,
            CellWriter             CellWriter
        );
    }
}
