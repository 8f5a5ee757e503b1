/*
 * Holds five settings for one fuel pump: three digit counts, a pause flag and a rounding mode.
 * Each is kept in a readonly validatable field and exposed through a read-only interface property.
 * UpdateImpl refreshes all five from the configurator in one pass. Each Set method checks only
 * that its argument is non-null, then forwards it, keyed by Id, to the matching configurator call.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump.Params;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
  public class SankiAztParams : ParamsBase, ISankiAztParams
  {
    #region Fields

    private readonly ValidatableValue<uint?> m_VolumeDigits = new ValidatableValue<uint?>();
    private readonly ValidatableValue<uint?> m_PriceDigits = new ValidatableValue<uint?>();
    private readonly ValidatableValue<bool?> m_IsPause = new ValidatableValue<bool?>();
    private readonly ValidatableValue<uint?> m_SumDigits = new ValidatableValue<uint?>();
    private readonly ValidatableValue<TSankiAztRounding?> m_Rounding = new ValidatableValue<TSankiAztRounding?>();

    #endregion

    #region Constructor

    public SankiAztParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator) : base(PumpId, GkPumpConfigurator)
    {
    }

    #endregion

    #region Properties

    public IValidatableValue<uint?> VolumeDigits => m_VolumeDigits;
    public IValidatableValue<uint?> PriceDigits => m_PriceDigits;
    public IValidatableValue<uint?> SumDigits => m_SumDigits;
    public IValidatableValue<bool?> IsPause => m_IsPause;
    public IValidatableValue<TSankiAztRounding?> Rounding => m_Rounding;

    #endregion

    #region Methods

    /// <summary>
    /// If the item for Id is missing, is not an IGkFuelPump, or has no SankiAzt params, nothing is
    /// refreshed. The fields then keep whatever they held after the last successful update.
    /// </summary>
    protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
    {
      IGkFuelPump FuelPump = ItemSource.FetchItem(Id) as IGkFuelPump;
      if (FuelPump == null)
        return;
      IGkSankiAztParams GkParams = FuelPump.GetSankiAztParams();
      if (GkParams == null)
        return;

      // Each getter receives the field object itself to fill. The instance behind the matching
      // property therefore never changes, and anything bound to it stays attached.
      GkParams.GetVolumeDigits(m_VolumeDigits);
      GkParams.GetPriceDigits(m_PriceDigits);
      GkParams.GetSumDigits(m_SumDigits);
      GkParams.GetIsPause(m_IsPause);
      GkParams.GetRounding(m_Rounding);
    }

    /// <summary>
    /// Null returns Result.ERR with no configurator call. The local field is never touched, so a
    /// successful set appears only after the next UpdateImpl. The other four setters work the same
    /// way.
    /// </summary>
    public Result SetVolumeDigits(uint? VolumeDigits)
    {
      if (!VolumeDigits.HasValue)
        return Result.ERR;
      return m_GkPumpConfigurator.SankiAztSetVolumeDigits(Id, VolumeDigits.Value);
    }

    public Result SetPriceDigits(uint? PriceDigits)
    {
      if (!PriceDigits.HasValue)
        return Result.ERR;
      return m_GkPumpConfigurator.SankiAztSetPriceDigits(Id, PriceDigits.Value);
    }

    public Result SetSumDigits(uint? SumDigits)
    {
      if (!SumDigits.HasValue)
        return Result.ERR;
      return m_GkPumpConfigurator.SankiAztSetSumDigits(Id, SumDigits.Value);
    }

    public Result SetIsPause(bool? IsPause)
    {
      if (!IsPause.HasValue)
        return Result.ERR;
      return m_GkPumpConfigurator.SankiAztSetIsPause(Id, IsPause.Value);
    }

    public Result SetRounding(TSankiAztRounding? Rounding)
    {
      if (!Rounding.HasValue)
        return Result.ERR;
      return m_GkPumpConfigurator.SankiAztSetRounding(Id, Rounding.Value);
    }

    public override System.Collections.Generic.IEnumerable<IValidatable> GetValidators()
    {
      // All five validatable fields are returned as validators.
      return new IValidatable[] { m_VolumeDigits, m_PriceDigits, m_IsPause, m_SumDigits, m_Rounding };
    }

    #endregion
  }
}
