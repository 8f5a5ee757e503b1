/*
 * Captures a fuel terminal operation result notification. It holds the token, fuel kind id, new
 * and old volumes and storno flag of the progress param, plus an AuthResult and a Reply string.
 * UpdateImpl gets the result params object and has it fill each readonly holder in turn. The
 * properties expose those instances as IValue or IVolume, so one reference stays valid across
 * updates.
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
  public class LitreFundTerminalOperationResultParam : ParamsBase, ILitreFundTerminalOperationResultParam, IParams
  {
    private readonly UpdatableValue<Id<CPayModeToken>> m_PayModeToken = new UpdatableValue<Id<CPayModeToken>>();
    private readonly UpdatableValue<Id<CFuelKind>> m_FuelKindId = new UpdatableValue<Id<CFuelKind>>();
    private readonly Volume m_NewFuelVolume = new Volume();
    private readonly Volume m_OldFuelVolume = new Volume();
    private readonly ValidatableValue<bool> m_IsStorno = new ValidatableValue<bool>();
    /// <summary>
    /// Nullable Result allows a null stored result.
    /// </summary>
    private readonly ValidatableValue<Result?> m_AuthResult = new ValidatableValue<Result?>();
    /// <summary>
    /// The Reply string is filled by the params getter like the other holders.
    /// </summary>
    private readonly ValidatableValue<string> m_Reply = new ValidatableValue<string>();

    public LitreFundTerminalOperationResultParam(IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log)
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

    public IValue<Id<CFuelKind>> FuelKindId
    {
      get
      {
        return this.m_FuelKindId;
      }
    }

    public IVolume NewFuelVolume
    {
      get
      {
        return this.m_NewFuelVolume;
      }
    }

    public IVolume OldFuelVolume
    {
      get
      {
        return this.m_OldFuelVolume;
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
      IGkLitreFundTerminalOperationResultParams ecBankOperation = GkBasketNotification.GetLitreFundTerminalOperationResultParams();
      // Null params mean this notification carries none, and all seven holders stay unchanged.
      if (ecBankOperation == null)
        return;
      // Holders are passed to the getters, which write into them in place.
      ecBankOperation.GetPayModeToken(this.m_PayModeToken);
      ecBankOperation.GetFuelKindId(this.m_FuelKindId);
      ecBankOperation.GetNewFuelVolume(this.m_NewFuelVolume);
      ecBankOperation.GetOldFuelVolume(this.m_OldFuelVolume);
      ecBankOperation.GetStorno(this.m_IsStorno);
      // AuthResult and Reply are filled after the five fields shared with the progress param.
      ecBankOperation.GetAuthResult(this.m_AuthResult);
      ecBankOperation.GetReply(this.m_Reply);
    }
  }
}
