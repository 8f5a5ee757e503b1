/*
 * Exposes the error from a forced-marked code check error notification as a read-only IValue.
 * UpdateImpl takes the matching params object from the GkBasketNotification and has it write into
 * the held ValidatableValue. Error always returns that same instance, so a reference taken once
 * keeps seeing later updates.
 */
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using CoreCli;
using LibCoreCli;
using CoreCli.Log;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
  public class ForcedMarkedCodeCheckErrorParam : ParamsBase, IForcedMarkedCodeCheckErrorParam, IParams
  {
    /// <summary>
    /// The field is readonly and GetError fills it in place, so it is never replaced.
    /// </summary>
    private readonly ValidatableValue<Result?> m_Error = new ValidatableValue<Result?>();

    public ForcedMarkedCodeCheckErrorParam(IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log)
      : base(Notification, GkBasketNotification, Log)
    {
    }

    protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
    {
      IGkForcedMarkedCodeCheckErrorParams checkErrorParam = GkBasketNotification.GetForcedMarkedCodeCheckErrorParam();
      // If the notification carries no params of this kind, the method returns at once and m_Error
      // keeps its previous contents.
      if (checkErrorParam == null)
        return;
      checkErrorParam.GetError(this.m_Error);
    }

    public IValue<Result?> Error
    {
      get
      {
        return this.m_Error;
      }
    }
  }
}
