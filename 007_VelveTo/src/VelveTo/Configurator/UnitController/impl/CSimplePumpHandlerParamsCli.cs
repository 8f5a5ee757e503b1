/*
 * Simple pump handler parameter wrapper over the unit controller configurator. Its constructor
 * passes the native pointer straight to the base, which also keeps the controller id and errors.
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
    unsafe class CSimplePumpHandlerParamsCli : CParamsBaseCli, IGkSimplePumpHandlerParams
    {
        public unsafe CSimplePumpHandlerParamsCli(Core.Cfg.Configurator.Validated.IUnitControllerConfigurator* Configurator)
            : base(Configurator)
        {
        }
    }
}
