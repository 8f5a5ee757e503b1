/*
 * Groups the worksheet error lists of one goods import, storing the given sequence as passed.
 */
using System.Collections.Generic;

namespace ObraLix.Services.GoodsExcelService.GoodsComon.impl
{
    internal class GoodsImportErrors : IGoodsImportErrors
    {
        public GoodsImportErrors(IEnumerable<WorkSheetErrors> Errors)
        {
            this.Errors = Errors;
        }

        public IEnumerable<WorkSheetErrors> Errors { get; private set; }
    }
}
