/*
 * Carries the request purchase id from a forced-marked code check failed notification. UpdateImpl
 * fetches the matching params object and assigns its id into an EditableValue. RequestPurchaseId
 * hands out that same readonly holder as an IValue, so callers can keep the reference across
 * updates.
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
  public class ForcedMarkedCodeCheckFailedParam : ParamsBase, IForcedMarkedCodeCheckFailedParam, IParams
  {
    private readonly EditableValue<Id<CPurchase>> m_RequestPurchaseId = new EditableValue<Id<CPurchase>>();

    public ForcedMarkedCodeCheckFailedParam(IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log)
      : base(Notification, GkBasketNotification, Log)
    {
    }

    protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
    {
      IGkForcedMarkedCodeCheckFailedParams checkFailedParam = GkBasketNotification.GetForcedMarkedCodeCheckFailedParam();
      // A null params object means this notification has none, and the stored id stays as it was.
      if (checkFailedParam == null)
        return;
      // The id is set by assignment to Value, not by passing the holder to the getter as the
      // value-filling params do.
      this.m_RequestPurchaseId.Value = checkFailedParam.GetRequestPurchaseId();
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
