/*
 * Holds the purchase id and check result from a GisMt forced-marked code check failed
 * notification. UpdateImpl uses two styles: it assigns the id into an EditableValue, and it lets
 * the params object write the Result? into a ValidatableValue passed to it. Both holders are
 * readonly and exposed as IValue.
 */
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using CoreCli;
using LibCoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
  public class GisMtForcedMarkedCodeCheckFailedParam : ParamsBase, IGisMtForcedMarkedCodeCheckFailedParam, IParams
  {
    private readonly EditableValue<Id<CPurchase>> m_PurchaseId = new EditableValue<Id<CPurchase>>();
    /// <summary>
    /// Nullable Result lets the stored check result be null.
    /// </summary>
    private readonly ValidatableValue<Result?> m_CheckResult = new ValidatableValue<Result?>();

    public GisMtForcedMarkedCodeCheckFailedParam(IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log)
      : base(Notification, GkBasketNotification, Log)
    {
    }

    protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
    {
      IGkGisMtForcedMarkedCodeCheckFailedParams checkFailedParam = GkBasketNotification.GetGisMtForcedMarkedCodeCheckFailedParam();
      // Absent params leave both the id and the result untouched.
      if (checkFailedParam == null)
        return;
      // The id is assigned first, by value.
      this.m_PurchaseId.Value = checkFailedParam.GetPurchaseId();
      // The result holder is passed in rather than assigned, so its instance never changes.
      checkFailedParam.GetCheckResult(this.m_CheckResult);
    }

    public IValue<Id<CPurchase>> PurchaseId
    {
      get
      {
        return this.m_PurchaseId;
      }
    }

    public IValue<Result?> CheckResult
    {
      get
      {
        return this.m_CheckResult;
      }
    }
  }
}
