/*
 * Wraps the parameter view of one pin pad. It keeps a native pin-pad configurator pointer, the pin
 * pad's id and its own error list.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;
#pragma warning disable 1591, 1635, 1801

namespace VelveTo.Configurator.PinPad.impl
{
internal class CUnitellerPinPadParamsCli : VelveTo.Configurator.PinPad.IGkUnitellerPinPadParams
{

    private unsafe Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* m_Configurator;

    private CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPinPad> m_Id;

    private System.Collections.Generic.IList<CoreCli.Result> m_Errors;

    /// <summary>
    /// The error list is created before the pointer is stored, so a new instance always starts with
    /// an empty, non-null list.
    /// </summary>
    public unsafe CUnitellerPinPadParamsCli(Selsavio.Cfg.Configurator.Validated.IPinPadConfigurator* Configurator)
    {
        m_Errors = new System.Collections.Generic.List<CoreCli.Result>();

        m_Configurator = Configurator;
    }

    public void SetId(CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CPinPad> Id)
    {
        m_Id = Id;
    }
}
}
