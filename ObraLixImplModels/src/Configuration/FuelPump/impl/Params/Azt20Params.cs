/*
 * Keeps eleven Azt20 pump settings as validatable values: controller kind, rounding, digit counts
 * for volume, price and sum, after-stop delay, density, and four flags. Reading and writing take
 * separate paths. UpdateImpl pulls the current settings from the pump-side item into the local
 * values. Each Set method forwards one non-null value with this pump's Id to the pump-side
 * configurator and returns that call's Result, leaving the local value unchanged until the next
 * update. GetValidators hands all eleven values to validation.
 */
using System.Collections.Generic;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump.Params;
using Catel.MVVM;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
  /// <summary>
  /// Each property returns its readonly backing field, so callers keep a reference that UpdateImpl
  /// later refills in place rather than replacing.
  /// </summary>
  public class Azt20Params : ParamsBase, IAzt20Params
  {
    /// <inheritdoc />
    public IValidatableValue<TAzt20ControllerKind?> ControllerKind
    {
      get { return m_ControllerKind; }
    }

    /// <inheritdoc />
    public IValidatableValue<TAzt20Rounding?> Rounding
    {
      get { return m_Rounding; }
    }

    /// <inheritdoc />
    public IValidatableValue<bool?> IsDisablePause
    {
      get { return m_IsDisablePause; }
    }

    /// <inheritdoc />
    public IValidatableValue<uint?> VolumeDigits
    {
      get { return m_VolumeDigits; }
    }

    /// <inheritdoc />
    public IValidatableValue<uint?> PriceDigits
    {
      get { return m_PriceDigits; }
    }

    /// <inheritdoc />
    public IValidatableValue<uint?> SumDigits
    {
      get { return m_SumDigits; }
    }

    /// <inheritdoc />
    public IValidatableValue<uint?> AfterStopDelay
    {
      get { return m_AfterStopDelay; }
    }

    /// <inheritdoc />
    public IValidatableValue<uint?> Density
    {
      get { return m_Density; }
    }

    /// <inheritdoc />
    public IValidatableValue<bool?> IsDontWaitForNozzleToStart
    {
      get { return m_IsDontWaitForNozzleToStart; }
    }

    /// <inheritdoc />
    public IValidatableValue<bool?> IsDontWaitForNozzleToEnd
    {
      get { return m_IsDontWaitForNozzleToEnd; }
    }

    /// <inheritdoc />
    public IValidatableValue<bool?> IsDontSendForceStart
    {
      get { return m_IsDontSendForceStart; }
    }

    /// <inheritdoc />
    public Result SetControllerKind(TAzt20ControllerKind? ControllerKind)
    {
      // All eleven setters follow one rule. A null argument returns ResCode.DbNullValue without
      // calling the pump-side configurator, and a non-null one is unwrapped and forwarded.
      if (ControllerKind == null)
      {
        return ResCode.DbNullValue;
      }
      return m_GkPumpConfigurator.Azt20SetControllerKind(Id, ControllerKind.Value);
    }

    /// <inheritdoc />
    public Result SetRounding(TAzt20Rounding? Rounding)
    {
      if (Rounding == null)
      {
        return ResCode.DbNullValue;
      }
      return m_GkPumpConfigurator.Azt20SetRounding(Id, Rounding.Value);
    }

    /// <inheritdoc />
    public Result SetIsDisablePause(bool? IsDisablePause)
    {
      if (IsDisablePause == null)
      {
        return ResCode.DbNullValue;
      }
      return m_GkPumpConfigurator.Azt20SetIsDisablePause(Id, IsDisablePause.Value);
    }

    /// <inheritdoc />
    public Result SetVolumeDigits(uint? VolumeDigits)
    {
      if (VolumeDigits == null)
      {
        return ResCode.DbNullValue;
      }
      // For example, SetVolumeDigits(6) calls Azt20SetVolumeDigits(Id, 6) and returns its Result,
      // while SetVolumeDigits(null) returns DbNullValue, and m_VolumeDigits is left unchanged in
      // both cases.
      return m_GkPumpConfigurator.Azt20SetVolumeDigits(Id, VolumeDigits.Value);
    }

    /// <inheritdoc />
    public Result SetPriceDigits(uint? PriceDigits)
    {
      if (PriceDigits == null)
      {
        return ResCode.DbNullValue;
      }
      return m_GkPumpConfigurator.Azt20SetPriceDigits(Id, PriceDigits.Value);
    }

    /// <inheritdoc />
    public Result SetSumDigits(uint? SumDigits)
    {
      if (SumDigits == null)
      {
        return ResCode.DbNullValue;
      }
      return m_GkPumpConfigurator.Azt20SetSumDigits(Id, SumDigits.Value);
    }

    /// <inheritdoc />
    public Result SetAfterStopDelay(uint? AfterStopDelay)
    {
      if (AfterStopDelay == null)
      {
        return ResCode.DbNullValue;
      }
      return m_GkPumpConfigurator.Azt20SetAfterStopDelay(Id, AfterStopDelay.Value);
    }

    /// <inheritdoc />
    public Result SetDensity(uint? Density)
    {
      if (Density == null)
      {
        return ResCode.DbNullValue;
      }
      return m_GkPumpConfigurator.Azt20SetDensity(Id, Density.Value);
    }

    /// <inheritdoc />
    public Result SetIsDontWaitForNozzleToStart(bool? IsDontWaitForNozzleToStart)
    {
      if (IsDontWaitForNozzleToStart == null)
      {
        return ResCode.DbNullValue;
      }
      return m_GkPumpConfigurator.Azt20SetIsDontWaitForNozzleToStart(Id,
        IsDontWaitForNozzleToStart.Value);
    }

    /// <inheritdoc />
    public Result SetIsDontWaitForNozzleToEnd(bool? IsDontWaitForNozzleToEnd)
    {
      if (IsDontWaitForNozzleToEnd == null)
      {
        return ResCode.DbNullValue;
      }
      return m_GkPumpConfigurator.Azt20SetIsDontWaitForNozzleToEnd(Id,
        IsDontWaitForNozzleToEnd.Value);
    }

    /// <inheritdoc />
    public Result SetIsDontSendForceStart(bool? IsDontSendForceStart)
    {
      if (IsDontSendForceStart == null)
      {
        return ResCode.DbNullValue;
      }
      return m_GkPumpConfigurator.Azt20SetIsDontSendForceStart(Id,
        IsDontSendForceStart.Value);
    }

    /// <summary>
    /// The pump id and the pump-side configurator go only to the base class. The base class keeps
    /// the configurator in m_GkPumpConfigurator for the setters.
    /// </summary>
    public Azt20Params(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator) : 
      base(PumpId, GkPumpConfigurator)
    {
    }

    /// <summary>
    /// The backing values are created once with the object and never reassigned. Before the first
    /// successful UpdateImpl they hold whatever a new ValidatableValue starts with.
    /// </summary>
    private readonly ValidatableValue<TAzt20ControllerKind?> m_ControllerKind =
      new ValidatableValue<TAzt20ControllerKind?>();

    private readonly ValidatableValue<TAzt20Rounding?> m_Rounding = 
      new ValidatableValue<TAzt20Rounding?>();

    private readonly ValidatableValue<bool?> m_IsDisablePause = 
      new ValidatableValue<bool?>();

    private readonly ValidatableValue<uint?> m_VolumeDigits =
      new ValidatableValue<uint?>();

    private readonly ValidatableValue<uint?> m_PriceDigits = 
      new ValidatableValue<uint?>();

    private readonly ValidatableValue<uint?> m_SumDigits = 
      new ValidatableValue<uint?>();

    private readonly ValidatableValue<uint?> m_AfterStopDelay = 
      new ValidatableValue<uint?>();

    private readonly ValidatableValue<uint?> m_Density = 
      new ValidatableValue<uint?>();

    private readonly ValidatableValue<bool?> m_IsDontWaitForNozzleToStart =
      new ValidatableValue<bool?>();

    private readonly ValidatableValue<bool?> m_IsDontWaitForNozzleToEnd =
      new ValidatableValue<bool?>();

    private readonly ValidatableValue<bool?> m_IsDontSendForceStart =
      new ValidatableValue<bool?>();

    /// <inheritdoc />
    protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
    {
      // FetchItem looks up the pump-side item by this pump's Id. The as-cast gives null for a
      // missing item and for an item of another type, and both lead to the early return.
      var GkFuelPump = ItemSource.FetchItem(Id) as IGkFuelPump;
      if (GkFuelPump == null)
      {
        return;
      }
      // A pump without Azt20 params also ends the update early, so none of the eleven values is
      // touched. A partial refresh cannot happen from these checks.
      var Azt20Params = GkFuelPump.GetAzt20Params();
      if (Azt20Params == null)
      {
        return;
      }

      // The eleven getters each fill one local value in place. The list matches the fields one to
      // one, so a new setting needs a field, a property, a setter, a line here and an entry in
      // GetValidators.
      Azt20Params.GetControllerKind(m_ControllerKind);
      Azt20Params.GetRounding(m_Rounding);
      Azt20Params.GetIsDisablePause(m_IsDisablePause);
      Azt20Params.GetVolumeDigits(m_VolumeDigits);
      Azt20Params.GetPriceDigits(m_PriceDigits);
      Azt20Params.GetSumDigits(m_SumDigits);
      Azt20Params.GetAfterStopDelay(m_AfterStopDelay);
      Azt20Params.GetDensity(m_Density);
      Azt20Params.GetIsDontWaitForNozzleToStart(m_IsDontWaitForNozzleToStart);
      Azt20Params.GetIsDontWaitForNozzleToEnd(m_IsDontWaitForNozzleToEnd);
      Azt20Params.GetIsDontSendForceStart(m_IsDontSendForceStart);

    }

    public override IEnumerable<IValidatable> GetValidators()
    {
      // Returns every backing value, in the same order as the properties, so validation covers all
      // eleven settings.
      return new IValidatable[]
        {m_ControllerKind, m_Rounding, m_IsDisablePause, m_VolumeDigits, m_PriceDigits,
          m_SumDigits, m_AfterStopDelay, m_Density, m_IsDontWaitForNozzleToStart,
          m_IsDontWaitForNozzleToEnd, m_IsDontSendForceStart};
    }
  }
}
