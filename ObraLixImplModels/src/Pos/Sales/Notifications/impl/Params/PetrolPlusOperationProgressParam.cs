/*
 * Mirrors a fuel operation progress notification carrying both fuel and money. It holds a pay mode
 * token, a fuel kind, new and old volumes, new and old sums, and a storno flag. UpdateImpl fetches
 * the matching params object and passes each of the seven readonly holders to its getter, which
 * writes into it. The properties return those same instances as IValue, IVolume or ISum, so
 * references taken once see later updates.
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
  public class PetrolPlusOperationProgressParam : ParamsBase, IPetrolPlusOperationProgressParam, IParams
  {
    private readonly UpdatableValue<Id<CPayModeToken>> m_PayModeToken = new UpdatableValue<Id<CPayModeToken>>();
    /// <summary>
    /// The field is named m_FuelKind, but it is filled by GetFuelKindId and exposed as FuelKind. It
    /// holds an Id of CFuelKind.
    /// </summary>
    private readonly UpdatableValue<Id<CFuelKind>> m_FuelKind = new UpdatableValue<Id<CFuelKind>>();
    /// <summary>
    /// Volumes and sums each come as a new and old pair, and each instance is filled by its own
    /// getter.
    /// </summary>
    private readonly Volume m_NewFuelVolume = new Volume();
    private readonly Volume m_OldFuelVolume = new Volume();
    private readonly Sum m_NewMoneySum = new Sum();
    private readonly Sum m_OldMoneySum = new Sum();
    private readonly ValidatableValue<bool> m_IsStorno = new ValidatableValue<bool>();

    public PetrolPlusOperationProgressParam(IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log)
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

    public IValue<Id<CFuelKind>> FuelKind
    {
      get
      {
        return this.m_FuelKind;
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
      IGkPetrolPlusOperationProgressParams petrolPlusOperation = GkBasketNotification.GetPetrolPlusOperationProgressParams();
      // Without matching params, every holder keeps its previous contents.
      if (petrolPlusOperation == null)
        return;
      petrolPlusOperation.GetPayModeToken(this.m_PayModeToken);
      // Each getter receives its holder and fills it. Nothing is assigned here.
      petrolPlusOperation.GetFuelKindId(this.m_FuelKind);
      petrolPlusOperation.GetNewFuelVolume(this.m_NewFuelVolume);
      petrolPlusOperation.GetOldFuelVolume(this.m_OldFuelVolume);
      petrolPlusOperation.GetNewMoneySum(this.m_NewMoneySum);
      petrolPlusOperation.GetOldMoneySum(this.m_OldMoneySum);
      petrolPlusOperation.GetStorno(this.m_IsStorno);
    }
  }
}
