/*
 * Wraps one tank level meter, keeping its id, the agent configurator, a native level meter
 * configurator pointer and one IGkWayneFusionFusionParams object. Error lists and the flag helper
 * come from LevelMeterItemBase.
 */
namespace VelveTo.Configurator.impl
{
  using System.Collections;
  using System.Collections.Generic;

  using LibCoreCli;

  using CoreCs;
  using CoreCs.BaseTypes;
  using CoreCli;

  using CoreCs.BaseTypes;
  using VelveTo.Configurator;

  internal unsafe partial class CLevelMeterCli : LevelMeterItemBase, IGkLevelMeter
  {
    private CWayneFusionFusionParamsCli m_WayneFusionFusionParams;
    private IList<Result> m_Errors;
    private Id<CLevelMeter> m_Id;
    private CAgentConfiguratorCli m_Configurator;
    private Selsavio.Cfg.Configurator.Validated.ILevelMeterConfigurator* m_NativeConfigurator;

    public void SetId(Id<CLevelMeter> Id)
    {
      m_Id = Id;
    }
    public virtual Id<CLevelMeter> GetId()
    {
      return m_Id;
    }
    public virtual IGkWayneFusionFusionParams GetWayneFusionFusionParams()
    {
      // The current id is pushed into the params object on every call, so that object follows any
      // later SetId on this meter.
      m_WayneFusionFusionParams.SetId(m_Id);

      return m_WayneFusionFusionParams;
    }
  }
}
