/*
 * Describes how one sheet is read: its name, its expected headers, a factory for blank TData, and
 * CellParser-built actions that fill a ParseResult<TData> from CellData.
 */
using System;
using System.Collections.Generic;

using ObraLix.Services.GoodsExcelService.Comon;
using ObraLix.Services.GoodsExcelService.Comon.Reader;

namespace ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos
{
    public interface IGoodsWorkSheetReadInfo<TData>
    {
        GoodsExcelWorkSheetName Name { get; }
        IEnumerable<GoodsExcelTableHeader> Headers { get; }
        IEnumerable<Action<ParseResult<TData>, CellData>> CreateDataParsers(CellParser CellParser);
        TData CreateData();
    }
}
