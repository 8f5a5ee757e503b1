/*
 * Simple pump handler parameter wrapper over the unit controller configurator. Its constructor
 * passes the native pointer straight to the base, which also keeps the controller id and errors.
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
    unsafe partial class CSimplePumpHandlerParamsCli : CParamsBaseCli, IGkSimplePumpHandlerParams
    {
        public unsafe CSimplePumpHandlerParamsCli(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Configurator)
            : base(Configurator)
        {
        }
    }
}
