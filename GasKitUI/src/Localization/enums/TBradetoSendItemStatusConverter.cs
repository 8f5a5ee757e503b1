/*
 * Converts TBradetoSendItemStatus values to localized resource text through GenericEnumConverter,
 * logging each result at debug level.
 */
using ObraLix.ViewModels.Pos.ModulesStateData.DBaseServer;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TBradetoSendItemStatusConverter : GenericEnumConverter<TBradetoSendItemStatus>
  {
    public TBradetoSendItemStatusConverter() {}
  }
}
