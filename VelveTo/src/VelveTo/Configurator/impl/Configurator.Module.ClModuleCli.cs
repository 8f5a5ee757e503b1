/*
 * Wraps one configured module as IGkModule. Its typed id is written by SetId and returned
 * unchanged by GetId, beside a native module configurator pointer and an error list.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;
#pragma warning disable 1591, 1635, 1801

namespace VelveTo.Configurator.impl
{
internal partial class CModuleCli : ModuleItemBase, VelveTo.Configurator.IGkModule
{

    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CModule> m_Id; 

    private CAgentConfiguratorCli m_Configurator;

    private unsafe Selsavio.Cfg.Configurator.Validated.IModuleConfigurator* m_NativeConfigurator;

    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;

    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CModule> Id)
    {
        m_Id = Id;
    }

    public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CModule> GetId()
    {
        return m_Id;
    }
}

}
