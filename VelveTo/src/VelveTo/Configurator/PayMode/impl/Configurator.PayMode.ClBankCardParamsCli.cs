/*
 * Provides the common base for pay-mode parameter views: the pay-mode id, a native pay-mode
 * configurator pointer and a per-view error list. The bank-card view adds nothing on top of it.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;
#pragma warning disable 1591, 1635, 1801

namespace VelveTo.Configurator.PayMode.impl
{
internal class CParamsBaseCli
{

    protected CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode> m_Id;

    protected unsafe Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* m_Configurator;

    protected System.Collections.Generic.IList<CoreCli.Result> m_Errors;

    /// <summary>
    /// Every view built on this base receives the same native pointer from its owner. Each view
    /// still starts with its own empty error list.
    /// </summary>
    public unsafe CParamsBaseCli(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Configurator)
    {
        m_Configurator = Configurator;
        m_Errors = new System.Collections.Generic.List<CoreCli.Result>();
    }

    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPayMode> Id)
    {
        m_Id = Id;
    }
}

internal partial class CBankCardParamsCli : VelveTo.Configurator.PayMode.impl.CParamsBaseCli, VelveTo.Configurator.PayMode.IGkBankCardParams
{

    public unsafe CBankCardParamsCli(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Configurator) : base(Configurator)
    {
    }
}

}
