/*
 * Worksheet names in the goods workbook, one for each GoodsCatalogType value.
 */
namespace ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos

{
    public enum GoodsExcelWorkSheetName
    {
        Goods,

        Departments,

        MeasureUnits,

        Stories,

        Suppliers,

        Warehouses,

        Countries
    }
}
