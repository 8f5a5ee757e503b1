/*
 * Gives read access to a unit controller's simple pump handler settings. It offers a list of
 * candidate handler kinds, and its getters place nullable flags, timeouts and ids in
 * IUpdatableValue holders that the caller supplies.
 */
using System;
using System.Collections.Generic;

using CoreCs;
using CoreCs.BaseTypes;
using VelveTo.ConfiguratorV2;

using CoreCli;
using LibCoreCli;

namespace VelveTo.Configurator.UnitController
{
    public interface IGkSimplePumpHandlerParams
    {
        IList<TUnitControllerSimplePumpHandlerKind> GetAppropriateSimplePumpHandlerKinds();
        void GetSimplePumpHandlerKind(IUpdatableValue<TUnitControllerSimplePumpHandlerKind?> Value);

        void GetFPumpId(IUpdatableValue<Id<CPump>> Value);
        void GetTradeDisplayId(IUpdatableValue<Id<CTradeDisplay>> Value);
        void GetDefaultPayModeId(IUpdatableValue<Id<CPayMode>> Value);
        void GetfStartPumpOnlyByCard(IUpdatableValue<Boolean?> Value);
        void GetfProhibitScanAfterPumpStarted(IUpdatableValue<Boolean?> Value);
        void GetIdleTimeoutSec(IUpdatableValue<UInt32?> Value);
        /// <summary>
        /// Scanner ids form an indexed list: the count arrives through an IUpdatableValue, while
        /// GetScannerId returns each id directly for a UInt32 index.
        /// </summary>
        void GetScannerIdsCount(IUpdatableValue<UInt32?> Value);
        Id<CScanner> GetScannerId(UInt32 Index);
    }
}
