/*
 * Gathers the read outcome of all seven worksheets, each with its header parse result, parsed rows
 * and errors. Stories, Suppliers and Warehouses share the generic NodeData wrapper over their own
 * office types.
 */
using CoreCs.BaseTypes;

using ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl;
using ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos.impl.Comon;

namespace ObraLix.Services.GoodsExcelService.GoodsComon
{
    public interface IGoodsExcelReadResult
    {
        IGoodsWorkSheetReadResult<GoodData> Goods { get; }
        IGoodsWorkSheetReadResult<DepartmentData> Departments { get; }
        IGoodsWorkSheetReadResult<CountryData> Countries { get; }
        IGoodsWorkSheetReadResult<MeasureUnitData> MeasureUnits { get; }
        IGoodsWorkSheetReadResult<NodeData<COfficeStore>> Stories { get; }
        IGoodsWorkSheetReadResult<NodeData<COfficeSupplier>> Suppliers { get; }
        IGoodsWorkSheetReadResult<NodeData<COfficeWarehouse>> Warehouses { get; }

        /// <summary>
        /// Aggregate error flag for the whole workbook read.
        /// </summary>
        bool HasErrors { get; }
    }
}
