/*
 * Mirrors a fuel business operation progress notification into four holders: pay mode token, new
 * and old money sums, and a storno flag. UpdateImpl asks the GkBasketNotification for the matching
 * params object and passes each holder to its getter, which writes into it in place. The
 * properties return those readonly holders typed as IValue or ISum, so references taken once see
 * every later update.
 */
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using CoreCli.Log;
using LibCoreCli;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
  public class FuelBusinessSberbankOperationProgressParam : ParamsBase, IFuelBusinessSberbankOperationProgressParam, IParams
  {
    /// <summary>
    /// The holder types differ, but the params getters fill all of them and this class never
    /// reassigns any.
    /// </summary>
    private readonly UpdatableValue<Id<CPayModeToken>> m_PayModeToken = new UpdatableValue<Id<CPayModeToken>>();
    /// <summary>
    /// New and old amounts are kept in separate Sum instances, and each one is filled by its own
    /// getter.
    /// </summary>
    private readonly Sum m_NewMoneySum = new Sum();
    private readonly Sum m_OldMoneySum = new Sum();
    private readonly ValidatableValue<bool> m_IsStorno = new ValidatableValue<bool>();

    public FuelBusinessSberbankOperationProgressParam(IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log)
      : base(Notification, GkBasketNotification, Log)
    {
    }

    public IValue<Id<CPayModeToken>> PayModeToken
    {
      get
      {
        return this.m_PayModeToken;
      }
    }

    public ISum NewMoneySum
    {
      get
      {
        return this.m_NewMoneySum;
      }
    }

    public ISum OldMoneySum
    {
      get
      {
        return this.m_OldMoneySum;
      }
    }

    public IValue<bool> IsStorno
    {
      get
      {
        return this.m_IsStorno;
      }
    }

    protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
    {
      IGkFuelBusinessSberbankOperationProgressParams businessSberbankEvent = GkBasketNotification.GetFuelBusinessSberbankOperationProgressParams();
      // Without matching params, all four holders keep their previous contents.
      if (businessSberbankEvent == null)
        return;
      // Holders are handed to the params object, which writes into them. No value is returned
      // here.
      businessSberbankEvent.GetPayModeToken(this.m_PayModeToken);
      businessSberbankEvent.GetNewMoneySum(this.m_NewMoneySum);
      businessSberbankEvent.GetOldMoneySum(this.m_OldMoneySum);
      businessSberbankEvent.GetStorno(this.m_IsStorno);
    }
  }
}
