/*
 * Gives level meter settings access: the native level meter configurator pointer arrives through
 * the constructor, while the meter id is set later by SetId and can be replaced after
 * construction.
 */
namespace VelveTo.Configurator.impl
{
  using System.Collections.Generic;
  using CoreCs.BaseTypes;
  using VelveTo.Configurator;

  using CoreCs.BaseTypes;
  using CoreCli;
  using LibCoreCli;

  internal unsafe partial class CWayneFusionFusionParamsCli : IGkWayneFusionFusionParams
  {
    private Id<CLevelMeter> m_Id;
    private Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* m_Configurator;
    private IList<Result> m_Errors;

    public CWayneFusionFusionParamsCli(Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* Configurator)
    {
      m_Errors = new List<Result>();
      m_Configurator = Configurator;
    }
    public void SetId(Id<CLevelMeter> Id)
    {
      m_Id = Id;
    }
  }
}
