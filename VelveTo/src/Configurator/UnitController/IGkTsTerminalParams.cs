/*
 * Gives read access to a unit controller's terminal settings. The terminal id, default pay mode
 * and idle timeout in seconds arrive through caller-supplied IUpdatableValue holders. Pump ids
 * form an indexed list, read with GetFPumpIdsCount and GetFPumpId.
 */
using System;

using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;

using CoreCli;
using LibCoreCli;

namespace VelveTo.Configurator.UnitController
{
    public interface IGkTsTerminalParams
    {
        void GetTsTerminalId(IUpdatableValue<Id<CTsTerminal>> Value);
        void GetDefaultPayModeId(IUpdatableValue<Id<CPayMode>> Value);
        void GetIdleTimeoutSec(IUpdatableValue<UInt32?> Value);
        void GetFPumpIdsCount(IUpdatableValue<UInt32?> Value);
        Id<CPump> GetFPumpId(UInt32 Index);
    }
}
