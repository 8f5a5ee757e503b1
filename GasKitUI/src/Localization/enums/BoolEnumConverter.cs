/*
 * Localizes BoolEnum values through GenericEnumConverter, using the application resources and
 * debug logging.
 */
using ObraLix.Services.GoodsExcelService.Comon;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class BoolEnumConverter : GenericEnumConverter<BoolEnum>
  {
    public BoolEnumConverter() {}
  }
}
