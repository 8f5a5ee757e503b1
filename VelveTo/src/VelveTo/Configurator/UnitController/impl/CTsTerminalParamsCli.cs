/*
 * Terminal parameter wrapper over the unit controller configurator. The constructor only hands the
 * native pointer to the base, which also holds the controller id and errors.
 */
using LibCoreCli;
using VelveTo.Common;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.BaseTypes;
using CoreCs;
using CoreCli;

using Selsavio.Cfg.Configurator.Validated;

namespace VelveTo.Configurator.UnitController.impl
{
    unsafe partial class CTsTerminalParamsCli : CParamsBaseCli, IGkTsTerminalParams
    {
        public unsafe CTsTerminalParamsCli(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Configurator)
            : base(Configurator)
        {
        }
    }
}
