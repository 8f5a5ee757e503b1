/*
 * Wraps three settings of a fuel pump, each held in a readonly validatable field and exposed
 * through a read-only interface property. UpdateImpl pulls their current values from the
 * configurator for the pump with this Id. Each Set method pushes one value back. Reading and
 * writing are separate, so the fields change only on update.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump.Params;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
  public class S4DartParams : ParamsBase, IS4DartParams
  {
    #region Fields

    private readonly ValidatableValue<bool?> m_IsIgnorMicroDisconnect = new ValidatableValue<bool?>();
    private readonly ValidatableValue<uint?> m_TransDataUnchangeTimeout = new ValidatableValue<uint?>();
    private readonly ValidatableValue<bool?> m_IsNoCountersQuery = new ValidatableValue<bool?>();

    #endregion

    #region Constructor

    public S4DartParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator) : base(PumpId, GkPumpConfigurator)
    {
    }

    #endregion

    #region Properties

    public IValidatableValue<bool?> IsIgnorMicroDisconnect => m_IsIgnorMicroDisconnect;

    /// <summary>
    /// All three setters follow one pattern. Null gives Result.ERR with no configurator call;
    /// otherwise the value is unwrapped, forwarded together with Id, and the configurator's Result
    /// is returned.
    /// </summary>
    public Result SetIsIgnorMicroDisconnect(bool? IsIgnorMicroDisconnect)
    {
      if (!IsIgnorMicroDisconnect.HasValue)
        return Result.ERR;
      return m_GkPumpConfigurator.S4DartSetIsIgnorMicroDisconnect(Id, IsIgnorMicroDisconnect.Value);
    }

    public IValidatableValue<uint?> TransDataUnchangeTimeout => m_TransDataUnchangeTimeout;

    public Result SetTransDataUnchangeTimeout(uint? TransDataUnchangeTimeout)
    {
      if (!TransDataUnchangeTimeout.HasValue)
        return Result.ERR;
      return m_GkPumpConfigurator.S4DartSetTransDataUnchangeTimeout(Id, TransDataUnchangeTimeout.Value);
    }

    public IValidatableValue<bool?> IsNoCountersQuery => m_IsNoCountersQuery;

    public Result SetIsNoCountersQuery(bool? IsNoCountersQuery)
    {
      if (!IsNoCountersQuery.HasValue)
        return Result.ERR;
      return m_GkPumpConfigurator.S4DartSetIsNoCountersQuery(Id, IsNoCountersQuery.Value);
    }

    #endregion

    #region Methods

    protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
    {
      // The as cast yields null both when no item exists for Id and when the item is not an
      // IGkFuelPump. In either case, and also when the pump has no S4Dart params, the method
      // returns early and all three fields keep their previous values.
      IGkFuelPump FuelPump = ItemSource.FetchItem(Id) as IGkFuelPump;
      if (FuelPump == null)
        return;
      IGkS4DartParams GkParams = FuelPump.GetS4DartParams();
      if (GkParams == null)
        return;
      GkParams.GetIsIgnorMicroDisconnect(m_IsIgnorMicroDisconnect);
      GkParams.GetTransDataUnchangeTimeout(m_TransDataUnchangeTimeout);
      GkParams.GetIsNoCountersQuery(m_IsNoCountersQuery);
    }

    public override System.Collections.Generic.IEnumerable<IValidatable> GetValidators()
    {
      return new IValidatable[] { m_IsIgnorMicroDisconnect, m_TransDataUnchangeTimeout, m_IsNoCountersQuery };
    }

    #endregion
  }
}
