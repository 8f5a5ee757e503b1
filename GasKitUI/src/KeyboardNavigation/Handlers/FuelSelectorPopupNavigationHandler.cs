/*
 * Configures the fuel selector popup with the tag "AddFuel". Its close action is
 * UABasketScreenSelectPurchaseFuel, not a hide action.
 */
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;

namespace GasKitUI.KeyboardNavigation.Handlers
{
  internal class FuelSelectorPopupNavigationHandler : FuelSelectorPopupNavigationHandlerBase
  {
    public FuelSelectorPopupNavigationHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log) : base(HotKeysManager, "AddFuel", Log)
    {}

    /// <summary>
    /// The property type is nullable, but this override always returns this action.
    /// </summary>
    protected override TUserActions? ClosePopupAction
    {
      get { return TUserActions.UABasketScreenSelectPurchaseFuel; }
    }
  }
}
