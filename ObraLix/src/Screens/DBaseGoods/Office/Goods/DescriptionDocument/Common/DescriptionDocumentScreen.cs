/*
 * Gates opening of a screen over a description list until that list's manager reports ready. The
 * constructor allows opening at once if the manager is ready. Otherwise it blocks opening and
 * weakly subscribes to the list's ManagerReady event. The handler drops the subscription and
 * allows opening, and destruction detaches any subscription still left.
 */
using System;
using CoreCli;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Common;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using Catel;
using Catel.Data;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.DescriptionDocument.Common
{
  /// <summary>
  /// values description documents screen
  /// </summary>
  public abstract class DescriptionDocumentScreen<TId, TCatalog, TItem> : ScreenWithNavigation,
    IDescriptionDocumentScreen<TId, TCatalog, TItem> 
    where TId : struct
    where TCatalog : class, IDescriptionDocument<TId, TItem>
    where TItem : class, IDescriptionDocumentItem<TId>
  {
    /// <summary>
    /// Assigned only when the manager was not ready at construction, so it stays null otherwise.
    /// </summary>
    private readonly IWeakEventListener m_ManagerReadyListener;

    protected DescriptionDocumentScreen(IGasKitNavigation GasKitNavigation, UiScreens ScreenType, IDescriptionList<TCatalog, TItem, TId> DescriptionList, ILog Log)
      : base(GasKitNavigation, ScreenType, Log)
    {
      Argument.IsNotNull("CatalogManager", DescriptionList);

      this.DescriptionList = DescriptionList;

      if (DescriptionList.IsManagerReady)
      {
        SetCanOpen(Result.SUCCESS);
        return;
      }
      SetCanOpen(GkInfoEx.ManagerNotReady);
      // The weak subscription lets this screen be collected even while the list still holds the
      // event.
      m_ManagerReadyListener = WeakEventListener.SubscribeToWeakEvent(this, DescriptionList, "ManagerReady",
        (EventHandler<EventArgs>)OnManagerReady);
    }
    /// <summary>
    /// item manager
    /// </summary>
    public IDescriptionList<TCatalog, TItem, TId> DescriptionList { get; private set; }
    /// <summary>
    /// last selected value
    /// </summary>
    public TItem LastSelectedItem { get; set; }
    /// <summary>
    /// back to prev screen
    /// </summary>
    /// <returns></returns>
    public Result Back()
    {
      return GasKitNavigation.Back();
    }

    protected virtual void OnManagerReady(object Sender, EventArgs Args)
    {
      // Detaching first means a later ready event can no longer reach this screen.
      m_ManagerReadyListener.Detach();
      SetCanOpen(Result.SUCCESS);
    }

    protected override void DestroyedInt()
    {
      // The null-safe detach covers a manager that was ready at construction, where no listener
      // was ever created.
      WeakEventListenerHelper.DetachNullSafe(m_ManagerReadyListener);
    }
  }
}
