/*
 * Localizes TUzbekCardType values through GenericEnumConverter and the application resource
 * manager.
 */
using ObraLix.ViewModels.Pos.Sales.Basket;
using GasKitUI.Localization;

namespace GasKitUI.Localization.enums
{
  internal class TUzbekCardTypeConverter : GenericEnumConverter<TUzbekCardType>
  {
    public TUzbekCardTypeConverter() {}
  }
}
