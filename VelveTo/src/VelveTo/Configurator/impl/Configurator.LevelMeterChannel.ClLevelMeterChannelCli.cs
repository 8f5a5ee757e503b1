/*
 * Wraps one level-meter channel as IGkLevelMeterChannel. It keeps the channel's typed id, written
 * by SetId and read back by GetId, next to a native channel configurator pointer and an error
 * list.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;
#pragma warning disable 1591, 1635, 1801

namespace VelveTo.Configurator.impl
{
internal partial class CLevelMeterChannelCli : LevelMeterItemBase2, IGkLevelMeterChannel
{

    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLevelMeterChannel> m_Id; 

    private CAgentConfiguratorCli m_Configurator;

    /// <summary>
    /// A raw pointer is not tracked by the garbage collector, so the native object it points to
    /// must outlive this wrapper.
    /// </summary>
    private unsafe Selsavio.Cfg.Configurator.Validated.ILmChannelConfigurator* m_NativeConfigurator;

    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;

    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLevelMeterChannel> Id)
    {
        m_Id = Id;
    }

    public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CLevelMeterChannel> GetId()
    {
        return m_Id;
    }
}

}
