/*
 * Sheet read result: the non-generic base exposes only errors and works across data types, while
 * the generic form adds header and row parse results.
 */
using System.Collections.Generic;

using ObraLix.Services.GoodsExcelService.Comon;

namespace ObraLix.Services.GoodsExcelService.GoodsComon
{
    public interface IGoodsWorkSheetReadResult
    {
        IEnumerable<ParseError> Errors { get; }
    }

    public interface IGoodsWorkSheetReadResult<TData>: IGoodsWorkSheetReadResult
    {
        ParseResult Headers { get; }
        IEnumerable<ParseResult<TData>> Datas { get; }
    }
}
