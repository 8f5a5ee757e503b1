/*
 * Wraps one pin pad as IGkPinPad. Its id is written by SetId, and GetUnitellerPinPadParams pushes
 * that id into the single stored params view before returning it.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;
#pragma warning disable 1591, 1635, 1801

namespace VelveTo.Configurator.PinPad.impl
{
internal partial class CPinPadCli : VelveTo.Configurator.impl.PinPadItemBase, VelveTo.Configurator.PinPad.IGkPinPad
{

    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;

    private VelveTo.Configurator.PinPad.impl.CUnitellerPinPadParamsCli m_UnitellerPinPadParams;

    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPinPad> m_Id;

    private VelveTo.Configurator.impl.CAgentConfiguratorCli m_Configurator;

    private unsafe Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* m_NativeConfigurator;

    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPinPad> Id)
    {
        m_Id = Id;
    }

    public virtual CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPinPad> GetId()
    {
        return m_Id;
    }

    /// <summary>
    /// Returns the same params instance on every call, re-aimed at the current m_Id. A reference
    /// taken before a SetId change points at the new id after the next call here.
    /// </summary>
    public virtual IGkUnitellerPinPadParams GetUnitellerPinPadParams()
    {
        m_UnitellerPinPadParams.SetId(m_Id);
        return m_UnitellerPinPadParams;
    }
}

}
