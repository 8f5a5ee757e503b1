/*
 * Import error report given as a sequence of WorkSheetErrors groups.
 */
using System.Collections.Generic;

using ObraLix.Services.GoodsExcelService.GoodsComon.impl;

namespace ObraLix.Services.GoodsExcelService.GoodsComon
{
    public interface IGoodsImportErrors
    {
        IEnumerable<WorkSheetErrors> Errors { get; }
    }

}
