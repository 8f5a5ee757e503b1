/*
 * Terminal parameter wrapper over the unit controller configurator. The constructor only hands the
 * native pointer to the base, which also holds the controller id and errors.
 */
using LibCoreCli;
using LibCliCommon;
using LibCoreCs;
using CoreCs.BaseTypes;
using LibCliTypes;
using CoreCs;
using CoreCli;
using VelveTo.App;
using VelveTo.Cli;

using Core.Cfg.Configurator.Validated;
using Core.Cfg.Configurator.Validated.Consts;

namespace VelveTo.Configurator.UnitController.impl
{
    unsafe class CTsTerminalParamsCli : CParamsBaseCli, IGkTsTerminalParams
    {
        public unsafe CTsTerminalParamsCli(Core.Cfg.Configurator.Validated.IUnitControllerConfigurator* Configurator)
            : base(Configurator)
        {
        }
    }
}
