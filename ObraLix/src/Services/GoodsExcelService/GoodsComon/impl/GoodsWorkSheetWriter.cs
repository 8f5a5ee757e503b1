/*
 * Exports one goods-related sheet into an EPPlus workbook. A write-info object supplies the sheet
 * name, the headers and the data rows built from the inventory manager. This class puts a
 * localized header row ahead of those rows and hands them to the worksheet writer.
 * CreateDataToWrite reads m_WriteInfo, so it can only run after Write has stored one.
 */
using System;
using System.Collections.Generic;
using CoreCs.MethodExt;
using ObraLix.Models.DBaseGoods.Office.Goods;
using ObraLix.Services.GoodsExcelService.Comon;
using ObraLix.Services.GoodsExcelService.Comon.Writer;
using ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos;
using Infralution.Localization.Wpf;
using OfficeOpenXml;



namespace ObraLix.Services.GoodsExcelService.GoodsComon.impl
{
    public class GoodsWorkSheetWriter
    {
        private readonly IWorkSheetWriter m_WorkSheetWriter;
        private readonly ExcelWorksheets m_Worksheets;
        private readonly IInventoryListManager m_Manager;
        /// <summary>
        /// Replaced on each Write call and read by CreateDataToWrite.
        /// </summary>
        private IGoodsWorkSheetWriteInfo m_WriteInfo;
        private readonly CellWriter m_CellWriter = new CellWriter();



        public GoodsWorkSheetWriter(IInventoryListManager Manager, IWorkSheetWriter WorkSheetWriter, ExcelWorksheets Worksheets)
        {
            m_Manager = Manager;
            m_WorkSheetWriter = WorkSheetWriter;
            m_Worksheets = Worksheets;
        }



        public void Write(IGoodsWorkSheetWriteInfo WriteInfo)
        {
            m_WriteInfo = WriteInfo;

            var WriteEnumerator = new WorkSheetWriteEnumerator(CreateDataToWrite());

            var Worksheet = m_Worksheets.Add(ResourceEnumConverter.ConvertToString(m_WriteInfo.Name));

            // Every cell is given the text format "@", so Excel keeps written codes and numbers as
            // strings rather than converting them.
            Worksheet.Cells.Style.Numberformat.Format = "@";
            // Columns are fitted to widths between 10 and 50 before any value has been written.
            Worksheet.Cells.AutoFitColumns(10, 50);

            m_WorkSheetWriter.Write(Worksheet, WriteEnumerator);
        }



        private IEnumerable<IEnumerable<Func<object>>> CreateDataToWrite()
        {
            var RowEnumerators = new List<IEnumerable<Func<object>>>();


            var headers = new List<Func<object>>();

            // Header names are localized lazily: each function converts its enum value only when
            // the writer asks for that cell.
            m_WriteInfo.Headers.ForEach(Header => { headers.Add(() => ResourceEnumConverter.ConvertToString(Header)); });

            RowEnumerators.Add(headers);

            RowEnumerators.AddRange(m_WriteInfo.CreateDataToWrite(m_Manager, m_CellWriter));

            return RowEnumerators;
        }
    }
}
