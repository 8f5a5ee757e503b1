/*
 * Exposes one setting of a fuel pump, the slowdown volume. UpdateImpl copies the pump's current
 * value from the configurator into a validatable field, and SetSlowdownVolume sends a new value
 * back through the same configurator, keyed by Id.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump.Params;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
  public class BriririxParams : ParamsBase, IBriririxParams
  {
    #region Fields

    private readonly ValidatableValue<uint?> m_SlowdownVolume = new ValidatableValue<uint?>();

    #endregion

    #region Constructor

    public BriririxParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator) : base(PumpId, GkPumpConfigurator)
    {
    }

    #endregion

    #region Properties

    public IValidatableValue<uint?> SlowdownVolume => m_SlowdownVolume;

    /// <summary>
    /// A null argument returns Result.ERR without calling the configurator. Otherwise the
    /// configurator's Result is returned as is. The field is not written here, so a new value shows
    /// up locally only after the next UpdateImpl.
    /// </summary>
    public Result SetSlowdownVolume(uint? SlowdownVolume)
    {
      if (!SlowdownVolume.HasValue)
        return Result.ERR;
      return m_GkPumpConfigurator.BriririxSetSlowdownVolume(Id, SlowdownVolume.Value);
    }

    protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
    {
      IGkFuelPump FuelPump = ItemSource.FetchItem(Id) as IGkFuelPump;
      if (FuelPump == null)
        return;
      IGkBriririxParams GkParams = FuelPump.GetBriririxParams();
      if (GkParams == null)
        return;

      GkParams.GetSlowdownVolume(m_SlowdownVolume);
    }

    public override System.Collections.Generic.IEnumerable<IValidatable> GetValidators()
    {
      return new IValidatable[] { m_SlowdownVolume };
    }

    #endregion
  }
}
