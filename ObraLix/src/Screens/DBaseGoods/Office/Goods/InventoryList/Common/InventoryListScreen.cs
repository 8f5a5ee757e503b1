/*
 * Base for screens over one inventory list. The constructor rejects a null list and stores it, the
 * screen keeps the last selected item for its view, and Back hands control to the shared
 * navigation.
 */
using CoreCli;
using VelveTo.Authorization;
using ObraLix.Models.Common;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryList.Common;
using ObraLix.Screens.Common;
using Catel;
using Catel.Data;
using CoreCli.Log;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryList.Common
{
  /// <summary>
  /// inventory list screen
  /// </summary>
  public abstract class InventoryListScreen<TId, TItem, TDictionary> 
    : ScreenWithNavigation, 
      IInventoryListScreen<TId, TItem, TDictionary>
    where TId : struct
    where TItem : class, IUpdatableModel<TId>
    where TDictionary : class, IInventoryList<TItem, TId>
  {
    #region ctor

    /// <summary>
    /// .ctor
    /// </summary>
    public InventoryListScreen(IGasKitNavigation GasKitNavigation, UiScreens UiScreen, TDictionary List, ILog Log)
      : base(GasKitNavigation, UiScreen, Log)
    {
      // Catel's Argument.IsNotNull throws for a null list, so Dictionary is never null after
      // construction.
      Argument.IsNotNull("Dictionary", List);
      Dictionary = List;
    }

    #endregion

    #region Methods

    /// <summary>
    /// last selected item
    /// </summary>
    public TItem LastSelectedItem { get; set; }

    /// <summary>
    /// inventory list
    /// </summary>
    public TDictionary Dictionary { get; private set; }

    /// <summary>
    /// back to prev screen
    /// </summary>
    /// <returns></returns>
    public Result Back()
    {
      // The navigation's result is returned unchanged, so a failed back step reaches the caller.
      return GasKitNavigation.Back();
    }

    #endregion
  }
}
