/*
 * Reports two TTaxSystem values from a forced-marked tax failed-to-add notification, one for the
 * basket and one for the good. UpdateImpl reads both from a single params object and assigns each
 * into its own EditableValue. The properties expose those readonly holders as IValue.
 */
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using VelveTo.SalesManager.FiscalRegManager;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using CoreCli.Log;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
  public class ForcedMarkedTaxFailedToAddParam : ParamsBase, IForcedMarkedTaxFailedToAddParam, IParams
  {
    /// <summary>
    /// Basket and good values are assigned in the same UpdateImpl call, so after an update with
    /// params both come from the same notification.
    /// </summary>
    private readonly EditableValue<TTaxSystem> m_BasketFnsTaxSystem = new EditableValue<TTaxSystem>();
    private readonly EditableValue<TTaxSystem> m_GoodFnsTaxSystem = new EditableValue<TTaxSystem>();

    public ForcedMarkedTaxFailedToAddParam(IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log)
      : base(Notification, GkBasketNotification, Log)
    {
    }

    protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
    {
      IGkForcedMarkedTaxFailedToAddParams failedToAddParam = GkBasketNotification.GetForcedMarkedTaxFailedToAddParam();
      // With no params, neither holder changes, so the two never end up coming from different
      // notifications.
      if (failedToAddParam == null)
        return;
      this.m_BasketFnsTaxSystem.Value = failedToAddParam.GetBasketFnsTaxSystem();
      // This is assigned after the basket value. Each comes from its own getter on the same params
      // object.
      this.m_GoodFnsTaxSystem.Value = failedToAddParam.GetGoodFnsTaxSystem();
    }

    public IValue<TTaxSystem> BasketFnsTaxSystem
    {
      get
      {
        return this.m_BasketFnsTaxSystem;
      }
    }

    public IValue<TTaxSystem> GoodFnsTaxSystem
    {
      get
      {
        return this.m_GoodFnsTaxSystem;
      }
    }
  }
}
