/*
 * A read view with a single setting, the pump monitor's default pay mode, which it places in a
 * caller-supplied IUpdatableValue.
 */
using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;

using CoreCli;
using LibCoreCli;

namespace VelveTo.Configurator.UnitController
{
    public interface IGkPumpMonitorParams
    {
        void GetDefaultPayModeId(IUpdatableValue<Id<CPayMode>> Value);
    }
}
