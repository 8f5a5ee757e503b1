/*
 * Declares four more pay-mode parameter views: litre-fund terminal, local cards, PetrolPlus and
 * simple cash. Each only forwards the native configurator pointer to CParamsBaseCli, so id
 * handling and the empty error list come from there.
 */
using CoreCli;
using CoreCs.BaseTypes;
using Selsavio.Cfg.Configurator.Validated;
using VelveTo.Configurator.impl;
#pragma warning disable 1591, 1635, 1801

namespace VelveTo.Configurator.PayMode.impl
{
internal partial class CLitreFundTerminalParamsCli : VelveTo.Configurator.PayMode.impl.CParamsBaseCli, VelveTo.Configurator.PayMode.IGkLitreFundTerminalParams
{

    public unsafe CLitreFundTerminalParamsCli(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Configurator) : base(Configurator)
    {
    }
}

/// <summary>
/// A view with no members of its own. It gets its id only when CPayModeCli hands it out.
/// </summary>
internal partial class CLocalCardsPayModeParamsCli : VelveTo.Configurator.PayMode.impl.CParamsBaseCli, VelveTo.Configurator.PayMode.IGkLocalCardsPayModeParams
{

    public unsafe CLocalCardsPayModeParamsCli(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Configurator) : base(Configurator)
    {
    }
}

internal partial class CPetrolPlusParamsCli : VelveTo.Configurator.PayMode.impl.CParamsBaseCli, VelveTo.Configurator.PayMode.IGkPetrolPlusParams
{

    public unsafe CPetrolPlusParamsCli(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Configurator) : base(Configurator)
    {
    }
}

internal class CSimpleCashParamsCli : VelveTo.Configurator.PayMode.impl.CParamsBaseCli, VelveTo.Configurator.PayMode.IGkSimpleCashParams
{

    public unsafe CSimpleCashParamsCli(Selsavio.Cfg.Configurator.Validated.IPayModeConfigurator* Configurator) : base(Configurator)
    {
    }
}

}
