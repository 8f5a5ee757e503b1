/*
 * Pump monitor parameter wrapper over the unit controller configurator. It only passes the native
 * pointer to the shared base, which holds the pointer, the controller id and the errors.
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
    unsafe partial class CPumpMonitorParamsCli : CParamsBaseCli, IGkPumpMonitorParams
    {
        public unsafe CPumpMonitorParamsCli(Selsavio.Cfg.Configurator.Validated.IUnitControllerConfigurator* Configurator)
            : base(Configurator)
        {
        }
    }
}
