/*
 * Common base for the per-protocol pump parameter sets. It passes the pump id and the pump-side
 * configurator to UpdatableModel and keeps the configurator so subclasses can send setter calls
 * through it.
 */
using System.Collections.Generic;
using VelveTo.Configurator;
using ObraLix.Models.Configuration.FuelPump.Params;
using ObraLixImpl.Models.Common.impl;
using Catel.MVVM;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl.Params
{
  public abstract class ParamsBase : UpdatableModel<CPump, IGkFuelPumpConfigurator>,
    IParams  
  {
    /// <summary>
    /// Held here for the subclasses' setters.
    /// </summary>
    protected readonly IGkFuelPumpConfigurator m_GkPumpConfigurator;

    /// <summary>
    /// Each subclass returns its own validatable values here.
    /// </summary>
    public abstract IEnumerable<IValidatable> GetValidators();

    public ParamsBase(Id<CPump> PumpId, IGkFuelPumpConfigurator GkPumpConfigurator) : 
      base(PumpId, GkPumpConfigurator)
    {
      m_GkPumpConfigurator = GkPumpConfigurator;
    }
  }
}
