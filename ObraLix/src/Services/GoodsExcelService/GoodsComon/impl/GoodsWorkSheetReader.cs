/*
 * Reads one named worksheet of goods data from an EPPlus workbook. Read chains two row
 * enumerators: the top row is checked against the expected header captions, and the remaining rows
 * are parsed into typed goods results. The worksheet is chosen by its localized name, and a
 * missing sheet gives an empty result. A header cell that is empty or has different text adds an
 * error to the caption result instead of stopping the read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObraLix.Models.Helpers;
using ObraLix.Services.GoodsExcelService.Comon;
using ObraLix.Services.GoodsExcelService.Comon.Reader;
using ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos;
using Infralution.Localization.Wpf;
using OfficeOpenXml;

namespace ObraLix.Services.GoodsExcelService.GoodsComon.impl
{
    public class GoodsWorkSheetReader
    {
        private readonly ExcelWorksheets m_WorkSheets;
        private readonly IWorkSheetReader m_WorkSheetReader;
        private readonly CellParser m_CellParser;

        public GoodsWorkSheetReader(ExcelWorksheets WorkSheets, IWorkSheetReader WorkSheetReader, CurrencyHelperThreadSafe CurrencyHelperThreadSafe)
        {
            m_WorkSheets = WorkSheets;
            m_WorkSheetReader = WorkSheetReader;
            // A single CellParser is built from the currency helper and is handed to the data
            // parsers on every Read call made through this instance.
            m_CellParser = new CellParser(CurrencyHelperThreadSafe);
        }

        public IGoodsWorkSheetReadResult<TData> Read<TData>(IGoodsWorkSheetReadInfo<TData> ReadInfo)
        {
            List<ParseResult<TData>> lGoods = new List<ParseResult<TData>>();
            ParseResult<object> lCaptionResult = new ParseResult<object>();
            // Enumerator order matters: the header enumerator comes first so the first row fills
            // lCaptionResult, and the following rows go to lGoods.
            WorkSheetReadEnumerator lReaderEnumerator = new WorkSheetReadEnumerator(new List<IRowReadEnumerator>
            {
                new RowReadEnumerator<object>(CreateHeaderParsers(ReadInfo.Headers), lCaptionResult), //верхняя строка с заголовками
                new MultipleRowReadEnumerator<TData>(ReadInfo.CreateData, ReadInfo.CreateDataParsers(m_CellParser), lGoods)  //строки с данными
            });

            // The name match is exact and case-sensitive, and only the first matching worksheet is
            // used.
            ExcelWorksheet lGoodsWorkSheet = m_WorkSheets.FirstOrDefault(W => W.Name == ResourceEnumConverter.ConvertToString(ReadInfo.Name));
            if (lGoodsWorkSheet == null)
            {
                // When no worksheet matches, nothing is read, and the prepared caption result and
                // goods list are dropped.
                return new GoodsWorkSheetReadResult<TData>();
            }
            m_WorkSheetReader.Read(lGoodsWorkSheet, lReaderEnumerator);
            return new GoodsWorkSheetReadResult<TData>(lCaptionResult, lGoods);
        }

        /// <summary> Создает парсеры строк для каждой колонки заголовка </summary>
        protected IEnumerable<Action<ParseResult<object>, CellData>> CreateHeaderParsers(IEnumerable<GoodsExcelTableHeader> Headers)
        {
            // One parser per header, in header order, so the n-th header is checked against the
            // n-th cell of the caption row. Select is lazy, so a parser is created only when the
            // sequence is enumerated.
            return Headers.Select<GoodsExcelTableHeader, Action<ParseResult<object>, CellData>>(CreateHeaderParser);
        }

        //если колонка не согласуется с полагаемым форматом - записываем ошибку
        private Action<ParseResult<object>, CellData> CreateHeaderParser(GoodsExcelTableHeader Header)
        {
            return new Action<ParseResult<object>, CellData>((Result, CellData) =>
           {
               // A missing value records ValueNotSet and returns, so the caption comparison below
               // never calls ToString on null.
               if (CellData.Data == null)
               {
                   Result.Errors.Add(new ParseError(ExcelErrorType.ValueNotSet, CellData.Row, CellData.Column));
                   return;
               }

               // The comparison is exact. For example, a cell holding " Price" against the caption
               // "Price" fails because of the leading space and records InvalidFormat. Errors from
               // all columns build up in the one shared caption result.
               if (ResourceEnumConverter.ConvertToString(Header) != CellData.Data.ToString())
               {
                   Result.Errors.Add(new ParseError(ExcelErrorType.InvalidFormat, CellData.Row, CellData.Column));
               }
           });
        }
    }
}
