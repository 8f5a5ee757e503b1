/*
 * Configures the fuel selector popup with the tag "ChangeFuel" and the close action
 * FsHideChangeFuel. All of its triggers come from FuelSelectorPopupNavigationHandlerBase.
 */
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;

namespace GasKitUI.KeyboardNavigation.Handlers
{
  internal class FuelChangerPopupNavigationHandler : FuelSelectorPopupNavigationHandlerBase
  {
    public FuelChangerPopupNavigationHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log) : base(HotKeysManager, "ChangeFuel", Log)
    {}

    /// <summary>
    /// The property type is nullable, but this override always returns FsHideChangeFuel.
    /// </summary>
    protected override TUserActions? ClosePopupAction
    {
      get { return TUserActions.FsHideChangeFuel; }
    }
  }
}
