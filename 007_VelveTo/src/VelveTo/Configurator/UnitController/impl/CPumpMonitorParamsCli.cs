/*
 * Pump monitor parameter wrapper over the unit controller configurator. It only passes the native
 * pointer to the shared base, which holds the pointer, the controller id and the errors.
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
    unsafe class CPumpMonitorParamsCli : CParamsBaseCli, IGkPumpMonitorParams
    {
        public unsafe CPumpMonitorParamsCli(Core.Cfg.Configurator.Validated.IUnitControllerConfigurator* Configurator)
            : base(Configurator)
        {
        }
    }
}
