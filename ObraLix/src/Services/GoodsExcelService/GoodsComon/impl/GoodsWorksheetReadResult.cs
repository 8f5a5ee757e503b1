/*
 * Gathers the result of reading one goods sheet: the header parse, the per-row parses and a flat
 * list of all their errors. The parameterless constructor records a missing worksheet as a single
 * WorkSheetNotFound error and leaves Headers and Datas null.
 */
using System.Collections.Generic;
using System.Linq;
using ObraLix.Services.GoodsExcelService.Comon;


namespace ObraLix.Services.GoodsExcelService.GoodsComon.impl
{
    public class GoodsWorkSheetReadResult<TData> : IGoodsWorkSheetReadResult<TData>
    {
        private readonly List<ParseError> m_Errors = new List<ParseError>();



        public GoodsWorkSheetReadResult(ParseResult Headers, IEnumerable<ParseResult<TData>> Datas)
        {
            this.Headers = Headers;
            this.Datas = Datas;


            this.m_Errors.AddRange(Headers.Errors);

            this.m_Errors.AddRange(Datas.SelectMany(D => D.Errors));
        }



        public GoodsWorkSheetReadResult()
        {
            this.m_Errors.Add(new ParseError(ExcelErrorType.WorkSheetNotFound));
        }



        public ParseResult Headers { get; private set; }
        public IEnumerable<ParseResult<TData>> Datas { get; private set; }

        public IEnumerable<ParseError> Errors => m_Errors;
    }
}
