/*
 * Holds the request purchase id from a forced-marked request notification. UpdateImpl reads the
 * matching params object and assigns its id into a readonly EditableValue. The RequestPurchaseId
 * property exposes that holder as a read-only IValue.
 */
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
  public class ForcedMarkedRequestParam : ParamsBase, IForcedMarkedRequestParam, IParams
  {
    private readonly EditableValue<Id<CPurchase>> m_RequestPurchaseId = new EditableValue<Id<CPurchase>>();

    public ForcedMarkedRequestParam(IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log)
      : base(Notification, GkBasketNotification, Log)
    {
    }

    protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
    {
      IGkForcedMarkedRequestParams markedRequestParam = GkBasketNotification.GetForcedMarkedRequestParam();
      // When the params object is absent, nothing is assigned and the last id stays in place.
      if (markedRequestParam == null)
        return;
      // Each update with params overwrites the previous id.
      this.m_RequestPurchaseId.Value = markedRequestParam.GetRequestPurchaseId();
    }

    public IValue<Id<CPurchase>> RequestPurchaseId
    {
      get
      {
        return this.m_RequestPurchaseId;
      }
    }
  }
}
