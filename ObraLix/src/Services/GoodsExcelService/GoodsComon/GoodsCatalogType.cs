/*
 * Names the seven catalogs handled, matching the seven worksheet names in GoodsExcelWorkSheetName.
 */
namespace ObraLix.Services.GoodsExcelService.GoodsComon
{
    public enum GoodsCatalogType
    {
        Goods,
        Department,
        MeasureUnit,
        Story,
        Supplier,
        Warehouse,
        Country
    }
}
