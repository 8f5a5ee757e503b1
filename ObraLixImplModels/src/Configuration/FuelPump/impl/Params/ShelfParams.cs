/*
 * Exposes a density value and two flags for one fuel pump, each in a readonly validatable field
 * behind a read-only property. UpdateImpl reads all three from the configurator's Shelf params for
 * the pump with this Id. The Set methods send single values the other way, and these are not
 * reflected locally until the next update.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump.Params;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
  public class ShelfParams : ParamsBase, IShelfParams
  {
    #region Fields

    private readonly ValidatableValue<uint?> m_Density = new ValidatableValue<uint?>();
    private readonly ValidatableValue<bool?> m_IsRequestPressure = new ValidatableValue<bool?>();
    private readonly ValidatableValue<bool?> m_IsUseDozeFromKeyboard = new ValidatableValue<bool?>();

    #endregion

    #region Constructor

    public ShelfParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator) : base(PumpId, GkPumpConfigurator)
    {
    }

    #endregion

    #region Properties

    public IValidatableValue<uint?> Density => m_Density;
    public IValidatableValue<bool?> IsRequestPressure => m_IsRequestPressure;
    public IValidatableValue<bool?> IsUseDozeFromKeyboard => m_IsUseDozeFromKeyboard;

    #endregion

    #region Methods

    protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
    {
      // The update ends early, with the fields unchanged, if the item is missing, if it is not an
      // IGkFuelPump, or if the pump has no Shelf params.
      IGkFuelPump FuelPump = ItemSource.FetchItem(Id) as IGkFuelPump;
      if (FuelPump == null)
        return;
      IGkShelfParams GkParams = FuelPump.GetShelfParams();
      if (GkParams == null)
        return;

      GkParams.GetDensity(m_Density);
      GkParams.GetIsRequestPressure(m_IsRequestPressure);
      GkParams.GetIsUseDozeFromKeyboard(m_IsUseDozeFromKeyboard);
    }

    /// <summary>
    /// Returns the same three fields that UpdateImpl fills.
    /// </summary>
    public override System.Collections.Generic.IEnumerable<IValidatable> GetValidators()
    {
      return new IValidatable[] { m_Density, m_IsRequestPressure, m_IsUseDozeFromKeyboard };
    }

    /// <summary>
    /// Null yields Result.ERR and skips the configurator. The other two setters behave the same
    /// way.
    /// </summary>
    public Result SetDensity(uint? Density)
    {
      if (!Density.HasValue)
        return Result.ERR;
      return m_GkPumpConfigurator.ShelfSetDensity(Id, Density.Value);
    }

    public Result SetIsRequestPressure(bool? IsRequestPressure)
    {
      if (!IsRequestPressure.HasValue)
        return Result.ERR;
      return m_GkPumpConfigurator.ShelfSetIsRequestPressure(Id, IsRequestPressure.Value);
    }

    public Result SetIsUseDozeFromKeyboard(bool? IsUseDozeFromKeyboard)
    {
      if (!IsUseDozeFromKeyboard.HasValue)
        return Result.ERR;
      return m_GkPumpConfigurator.ShelfSetIsUseDozeFromKeyboard(Id, IsUseDozeFromKeyboard.Value);
    }

    #endregion
  }
}
