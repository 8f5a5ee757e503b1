/*
 * Shared base for manager screens that list inventory movement documents of one type, holding the
 * typed document manager. Openability follows a user permission: it is set at construction and
 * re-evaluated whenever that permission's access value changes, and the subscription is dropped in
 * DestroyedInt. Subclasses decide how a chosen document is opened.
 */
using CoreCli;
using CoreCli.Log;
using VelveTo.Authorization;
using VelveTo.AccessManager;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common;
using ObraLix.Models.TheChief;
using ObraLix.Screens.DBaseGoods.Common;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.DBaseGoods.Office.Goods.InventoryMovementDocuments.Common
{
  public abstract class GoodDocumentManagerScreen<TDocument, TItem, TDocumentManager>
    : GoodsScreenWithNavigationBase, IGoodDocumentManagerScreen<TDocument, TItem, TDocumentManager>
    where TDocument : class, IGoodDocument<TItem>
    where TItem : class, IGoodDocumentItem
    where TDocumentManager : IGoodDocumentManager<TDocument, TItem>
  {

    private readonly IUserPermission m_Permission;

    protected GoodDocumentManagerScreen(IDBaseGoodsManager DBaseGoodsManager,
      UiScreens ScreenType, TDocumentManager DocumentManager, IUserRightsManager UserRightsManager,
      TAccessPermissions Permission, IGasKitNavigation Navigation, ILog Log)
      : base(DBaseGoodsManager, Navigation, ScreenType, Log)
    {
      // A null document manager fails here before any state is stored.
      Catel.Argument.IsNotNull("DocumentManager", DocumentManager);

      this.DocumentManager = DocumentManager;

      m_Permission = UserRightsManager.HasPermission(Permission);
      m_Permission.HasAccess.ValueChanged += HasAccessOnValueChanged;

      // Sets the initial state, since the handler only covers later changes of access.
      UpdateCanOpen();

    }

    public TDocumentManager DocumentManager { get; private set; }


    public abstract Result OpenDocumentScreen(TDocument GoodDocument);

    private void HasAccessOnValueChanged(object Sender, System.EventArgs Args)
    {
      UpdateCanOpen();
    }

    private void UpdateCanOpen()
    {
      // Access true gives Ok, false gives UserNoAccess.
      if (m_Permission.HasAccess.Value)
      {
        SetCanOpen(ResCode.Ok);
      }
      else
      {
        SetCanOpen(ResCode.UserNoAccess);
      }
    }

    /// <summary>
    /// Detaching releases the screen from the permission object's event.
    /// </summary>
    protected override void DestroyedInt()
    {
      m_Permission.HasAccess.ValueChanged -= HasAccessOnValueChanged;
    }

  }
}
