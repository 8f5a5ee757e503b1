/*
 * Pairs one goods workbook worksheet name with the parse errors found in it. The error sequence is
 * stored as given and is not copied or enumerated here.
 */
using System.Collections.Generic;
using ObraLix.Services.GoodsExcelService.Comon;
using ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos;

namespace ObraLix.Services.GoodsExcelService.GoodsComon.impl
{
    public class WorkSheetErrors
    {
        public WorkSheetErrors(GoodsExcelWorkSheetName WorkSheetName, IEnumerable<ParseError> Errors)
        {
            this.WorkSheetName = WorkSheetName;
            this.Errors = Errors;
        }
        public GoodsExcelWorkSheetName WorkSheetName { get; private set; }

        public IEnumerable<ParseError> Errors { get; private set; }
    }
}
