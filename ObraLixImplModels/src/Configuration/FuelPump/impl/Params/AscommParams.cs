/*
 * Keeps three Ascomm pump settings as validatable values: money decimal position, price decimal
 * position and delay before nozzle down. UpdateImpl refills them from the pump-side item. Each
 * setter rejects null with DbNullValue and otherwise forwards the value, with this pump's Id, to
 * the pump-side configurator without touching the local copy. GetValidators returns all three
 * values so they can be validated together.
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
  ///  Параметры Аскомнефти
  /// </summary>
  public class AscommParams : ParamsBase, IAscommParams
  {
    public AscommParams(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator)
      : base(PumpId, GkPumpConfigurator)
    {
    }

    /// <inheritdoc />
    public IValidatableValue<uint?> MoneyDecimalPos
    {
      get { return m_MoneyDecimalPos; }
    }

    /// <inheritdoc />
    public Result SetMoneyDecimalPos(uint? MoneyDecimalPos)
    {
      // Null stops here with DbNullValue; for example, SetMoneyDecimalPos(2) forwards 2.
      if (MoneyDecimalPos == null)
      {
        return ResCode.DbNullValue;
      }
      return m_GkPumpConfigurator.AscommSetMoneyDecimalPos(Id, MoneyDecimalPos.Value);
    }

    private readonly ValidatableValue<uint?> m_MoneyDecimalPos =
      new ValidatableValue<uint?>();

    /// <inheritdoc />
    public IValidatableValue<uint?> PriceDecimalPos
    {
      get { return m_PriceDecimalPos; }
    }

    /// <inheritdoc />
    public Result SetPriceDecimalPos(uint? PriceDecimalPos)
    {
      if (PriceDecimalPos == null)
      {
        return ResCode.DbNullValue;
      }
      return m_GkPumpConfigurator.AscommSetPriceDecimalPos(Id, PriceDecimalPos.Value);
    }

    private readonly ValidatableValue<uint?> m_PriceDecimalPos =
      new ValidatableValue<uint?>();

    /// <inheritdoc />
    public IValidatableValue<uint?> DelayBeforeNozzleDown
    {
      get { return m_DelayBeforeNozzleDown; }
    }

    /// <inheritdoc />
    public Result SetDelayBeforeNozzleDown(uint? DelayBeforeNozzleDown)
    {
      if (DelayBeforeNozzleDown == null)
      {
        return ResCode.DbNullValue;
      }
      return m_GkPumpConfigurator.AscommSetDelayBeforeNozzleDown(Id,
        DelayBeforeNozzleDown.Value);
    }

    private readonly ValidatableValue<uint?> m_DelayBeforeNozzleDown =
      new ValidatableValue<uint?>();

    /// <inheritdoc />
    protected override void UpdateImpl(IGkFuelPumpConfigurator ItemSource)
    {
      // If the item is missing, not an IGkFuelPump, or has no Ascomm params, the method returns
      // and all three values stay as they were.
      var GkFuelPump = ItemSource.FetchItem(Id) as IGkFuelPump;
      if (GkFuelPump == null)
      {
        return;
      }
      var AscommParams = GkFuelPump.GetAscommParams();
      if (AscommParams == null)
      {
        return;
      }

      // Each getter fills the matching local value in place; the fields are readonly, so the same
      // objects returned by the properties are updated.
      AscommParams.GetMoneyDecimalPos(m_MoneyDecimalPos);
      AscommParams.GetPriceDecimalPos(m_PriceDecimalPos);
      AscommParams.GetDelayBeforeNozzleDown(m_DelayBeforeNozzleDown);
    }

    public override IEnumerable<IValidatable>
      GetValidators()
    {
      // Lists the same three fields the properties expose, with the delay first.
      return new IValidatable[]
        {m_DelayBeforeNozzleDown, m_MoneyDecimalPos, m_PriceDecimalPos};
    }
  }
}
