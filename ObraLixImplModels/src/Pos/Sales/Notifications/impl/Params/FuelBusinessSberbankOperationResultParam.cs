/*
 * Captures a fuel business operation result notification. It holds the same token, new and old
 * money sums and storno flag as the progress param, plus an AuthResult and a Reply string.
 * UpdateImpl fetches the result params object and has it fill each readonly holder in turn. The
 * properties expose those same instances as IValue or ISum, so a consumer keeps one reference
 * across updates.
 */
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.Notifications;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using CoreCli;
using LibCoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params
{
  public class FuelBusinessSberbankOperationResultParam : ParamsBase, IFuelBusinessSberbankOperationResultParam, IParams
  {
    private readonly UpdatableValue<Id<CPayModeToken>> m_PayModeToken = new UpdatableValue<Id<CPayModeToken>>();
    private readonly Sum m_NewMoneySum = new Sum();
    private readonly Sum m_OldMoneySum = new Sum();
    private readonly ValidatableValue<bool> m_IsStorno = new ValidatableValue<bool>();
    /// <summary>
    /// Result is nullable here, so the stored value itself may be null.
    /// </summary>
    private readonly ValidatableValue<Result?> m_AuthResult = new ValidatableValue<Result?>();
    /// <summary>
    /// The Reply text is held in a ValidatableValue and filled by the params getter like the other
    /// fields.
    /// </summary>
    private readonly ValidatableValue<string> m_Reply = new ValidatableValue<string>();

    public FuelBusinessSberbankOperationResultParam(IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log)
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

    public IValue<Result?> AuthResult
    {
      get
      {
        return this.m_AuthResult;
      }
    }

    public IValue<string> Reply
    {
      get
      {
        return this.m_Reply;
      }
    }

    protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
    {
      IGkFuelBusinessSberbankOperationResultParams businessSberbankResult = GkBasketNotification.GetFuelBusinessSberbankOperationResultParams();
      // A missing params object leaves all six holders unchanged.
      if (businessSberbankResult == null)
        return;
      // Each getter receives its holder and writes into it rather than returning a value.
      businessSberbankResult.GetPayModeToken(this.m_PayModeToken);
      businessSberbankResult.GetNewMoneySum(this.m_NewMoneySum);
      businessSberbankResult.GetOldMoneySum(this.m_OldMoneySum);
      businessSberbankResult.GetStorno(this.m_IsStorno);
      // AuthResult and Reply are filled after the four fields shared with the progress param.
      businessSberbankResult.GetAuthResult(this.m_AuthResult);
      businessSberbankResult.GetReply(this.m_Reply);
    }
  }
}
