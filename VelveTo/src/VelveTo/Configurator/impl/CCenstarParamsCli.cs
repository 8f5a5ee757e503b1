/*
 * Backs IGkCenstarParams for one pump with a native pump configurator pointer, the pump id and an
 * error list that starts empty.
 */
namespace VelveTo.Configurator.impl
{
  using System.Collections.Generic;
  using CoreCs.BaseTypes;
  using VelveTo.Configurator;
  using CoreCli;
  using CoreCs.BaseTypes;

  internal unsafe partial class CCenstarParamsCli : IGkCenstarParams
  {
    private Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* m_FuelPumpConfigurator;
    private Id<CPump> m_PumpId;
    private IList<Result> m_Errors;

    public CCenstarParamsCli()
    {
      m_Errors = new List<Result>();
    }
    /// <summary>
    /// Sets both values together; before this call the pointer is null and the id is default.
    /// </summary>
    public void SetNativePumpConfigurator(Selsavio.Cfg.Configurator.Validated.IFuelPumpConfigurator* FuelPumpConfigurator, Id<CPump> PumpId)
    {
      m_FuelPumpConfigurator = FuelPumpConfigurator;
      m_PumpId = PumpId;
    }
  }
}
