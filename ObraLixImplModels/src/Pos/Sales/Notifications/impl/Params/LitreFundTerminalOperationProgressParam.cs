/*
 * Mirrors a fuel terminal operation progress notification into five holders: pay mode token, fuel
 * kind id, new and old fuel volumes, and a storno flag. UpdateImpl fetches the matching params
 * object from the GkBasketNotification and passes each holder to its getter, which fills it in
 * place. The properties return the same readonly instances as IValue or IVolume, so consumers can
 * hold them across updates.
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
  public class LitreFundTerminalOperationProgressParam : ParamsBase, ILitreFundTerminalOperationProgressParam, IParams
  {
    private readonly UpdatableValue<Id<CPayModeToken>> m_PayModeToken = new UpdatableValue<Id<CPayModeToken>>();
    /// <summary>
    /// The fuel kind id is filled by GetFuelKindId in the same way as the pay mode token.
    /// </summary>
    private readonly UpdatableValue<Id<CFuelKind>> m_FuelKindId = new UpdatableValue<Id<CFuelKind>>();
    /// <summary>
    /// New and old volumes are separate Volume instances, and each is filled by its own getter.
    /// </summary>
    private readonly Volume m_NewFuelVolume = new Volume();
    private readonly Volume m_OldFuelVolume = new Volume();
    private readonly ValidatableValue<bool> m_IsStorno = new ValidatableValue<bool>();

    public LitreFundTerminalOperationProgressParam(IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log)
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

    protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification)
    {
      IGkLitreFundTerminalOperationProgressParams businessSberbankEvent = GkBasketNotification.GetLitreFundTerminalOperationProgressParams();
      // If the notification has no such params, all five holders keep what they held before.
      if (businessSberbankEvent == null)
        return;
      // Each getter receives a holder and writes into it. This method assigns nothing itself.
      businessSberbankEvent.GetPayModeToken(this.m_PayModeToken);
      businessSberbankEvent.GetFuelKindId(this.m_FuelKindId);
      businessSberbankEvent.GetNewFuelVolume(this.m_NewFuelVolume);
      businessSberbankEvent.GetOldFuelVolume(this.m_OldFuelVolume);
      businessSberbankEvent.GetStorno(this.m_IsStorno);
    }
  }
}
