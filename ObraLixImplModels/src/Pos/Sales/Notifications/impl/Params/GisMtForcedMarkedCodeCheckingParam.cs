/*
 * Keeps the purchase id from a GisMt forced-marked code checking notification. UpdateImpl reads
 * the matching params object and assigns its id into a readonly EditableValue. PurchaseId exposes
 * that holder as a read-only IValue.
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
  public class GisMtForcedMarkedCodeCheckingParam : ParamsBase, IGisMtForcedMarkedCodeCheckingParam, IParams
  {
    private readonly EditableValue<Id<CPurchase>> m_PurchaseId = new EditableValue<Id<CPurchase>>();

    public GisMtForcedMarkedCodeCheckingParam(IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log)
      : base(Notification, GkBasketNotification, Log)
    {
    }

    protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
    {
      IGkGisMtForcedMarkedCodeCheckingParams checkingParam = GkBasketNotification.GetGisMtForcedMarkedCodeCheckingParam();
      // When the notification lacks these params, nothing is assigned and the previous id stays.
      if (checkingParam == null)
        return;
      // Every update with params overwrites the stored id.
      this.m_PurchaseId.Value = checkingParam.GetPurchaseId();
    }

    public IValue<Id<CPurchase>> PurchaseId
    {
      get
      {
        return this.m_PurchaseId;
      }
    }
  }
}
