/*
 * Supplies localized text for GoodsCatalogType values through GenericEnumConverter, with each
 * conversion logged at debug level.
 */
using ObraLix.Services.GoodsExcelService.GoodsComon;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class GoodsCatalogTypeConverter : GenericEnumConverter<GoodsCatalogType>
  {
    public GoodsCatalogTypeConverter() {}
  }
}
