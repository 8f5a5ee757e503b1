/*
 * Converts TUnusedGoodsInterval values to localized resource text through GenericEnumConverter and
 * logs each conversion.
 */
using VelveTo.Office.Goods.DescriptionDocuments;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TUnusedGoodsIntervalConverter : GenericEnumConverter<TUnusedGoodsInterval>
  {
    public TUnusedGoodsIntervalConverter() {}
  }
}
