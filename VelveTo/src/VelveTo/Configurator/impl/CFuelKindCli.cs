/*
 * Wraps one fuel kind, holding its id, the agent configurator and a native fuel kind configurator
 * pointer. From ConfiguratorItemBase3 it gets the error lists and the helper that updates a flag
 * only on success.
 */
namespace VelveTo.Configurator.impl
{
  using CoreCs.BaseTypes;
  using System.Collections.Generic;
  using System.Collections;
  using CoreCs;
  using CoreCs.BaseTypes;
  using VelveTo.Configurator;
  using LibCoreCli;
  using CoreCli;

  internal unsafe partial class CFuelKindCli : ConfiguratorItemBase3, IGkFuelKind
  {
    private IList<Result> m_Errors;
    private Id<CFuelKind> m_Id;
    private CAgentConfiguratorCli m_Configurator;
    private Selsavio.Cfg.Configurator.Validated.IFuelKindConfigurator* m_NativeConfigurator;

    public void SetId(Id<CFuelKind> Id)
    {
      m_Id = Id;
    }
    public virtual Id<CFuelKind> GetId()
    {
      return m_Id;
    }
  }
}
