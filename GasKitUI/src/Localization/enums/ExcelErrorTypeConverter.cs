/*
 * Turns ExcelErrorType values into localized resource text through GenericEnumConverter and logs
 * each conversion.
 */
using ObraLix.Services.GoodsExcelService.Comon;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class ExcelErrorTypeConverter : GenericEnumConverter<ExcelErrorType>
  {
    public ExcelErrorTypeConverter() {}
  }
}
