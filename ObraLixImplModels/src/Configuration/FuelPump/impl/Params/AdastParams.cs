/*
 * Keeps two Adast pump settings, the counters divisor and whether electronic counters are queried,
 * as validatable values. UpdateImpl refills them from the pump-side item. The setters leave the
 * local values untouched and only forward non-null input to the pump-side configurator, so new
 * values show up after the next update. GetValidators exposes both values.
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
  ///  Параметры адаста 
  /// </summary>
  public class AdastParams : ParamsBase, IAdastParams
  {
    public AdastParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator): 
      base(PumpId, GkPumpConfigurator)
    {
    }

    /// <inheritdoc />
    public IValidatableValue<uint?> CountersDivisor
    {
      get { return m_CountersDivisor; }
    }

    /// <inheritdoc />
    public Result SetCountersDivisor(uint? CountersDivisor)
    {
      // A null input is answered with DbNullValue and never reaches the pump-side configurator.
      // For example, SetCountersDivisor(10) forwards 10 with this pump's Id, while
      // SetCountersDivisor(null) stops here.
      if (CountersDivisor == null)
      {
        return ResCode.DbNullValue;
      }
      return m_GkPumpConfigurator.AdastSetCountersDivisor(Id, CountersDivisor.Value);
    }

    private readonly ValidatableValue<uint?> m_CountersDivisor =
      new ValidatableValue<uint?>();

    /// <inheritdoc />
    public IValidatableValue<bool?> IsQueryElectronicCounters
    {
      get { return m_IsQueryElectronicCounters; }
    }

    /// <inheritdoc />
    public Result SetIsQueryElectronicCounters(bool? IsQueryElectronicCounters)
    {
      if (IsQueryElectronicCounters == null)
      {
        return ResCode.DbNullValue;
      }
      return m_GkPumpConfigurator.AdastSetIsQueryElectronicCounters(Id, 
        IsQueryElectronicCounters.Value);
    }

    private readonly ValidatableValue<bool?> m_IsQueryElectronicCounters =
      new ValidatableValue<bool?>();

    /// <inheritdoc />
    protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
    {
      // The method returns early if no item has this Id, if the item is not an IGkFuelPump, or if
      // it has no Adast params. In each of those cases both values keep whatever they held before.
      var GkFuelPump = ItemSource.FetchItem(Id) as IGkFuelPump;
      if (GkFuelPump == null)
      {
        return;
      }
      var AdastParams = GkFuelPump.GetAdastParams();
      if (AdastParams == null)
      {
        return;
      }

      // The pump-side params write into the local validatable values passed in. This is the only
      // place those values change.
      AdastParams.GetCountersDivisor(m_CountersDivisor);
      AdastParams.GetIsQueryElectronicCounters(m_IsQueryElectronicCounters);
    }

    public override IEnumerable<IValidatable>
      GetValidators()
    {
      return new IValidatable[]
        {m_CountersDivisor, m_IsQueryElectronicCounters};
    }
  }
}
