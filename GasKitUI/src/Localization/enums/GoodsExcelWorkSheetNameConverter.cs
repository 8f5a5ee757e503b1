/*
 * Localizes GoodsExcelWorkSheetName values through GenericEnumConverter, looking each one up in
 * the application's resource manager.
 */
using ObraLix.Services.GoodsExcelService.GoodsWorkSheetInfos;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class GoodsExcelWorkSheetNameConverter : GenericEnumConverter<GoodsExcelWorkSheetName>
  {
    public GoodsExcelWorkSheetNameConverter() {}
  }
}
