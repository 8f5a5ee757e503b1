/*
 * A read view of one unit controller, identified by an Id<CUnitController>. Shared fields such as
 * kind, name and cheque data arrive through IUpdatableValue holders. The other settings are
 * reached through four sub-interfaces: simple pump handling, pump monitoring, mobile pay and
 * terminals. GetAppropriate lists supply candidate values, and GetErrors returns the item's errors
 * as Result values.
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
    public interface IGkUnitController : IGkConfiguratorItem
    {
        Id<CUnitController> GetId();

        void GetUnitControllerKind(IUpdatableValue<TUnitControllerKind?> Value);
        void GetName(IUpdatableValue<String> Value);
        void GetChequeName(IUpdatableValue<String> Value);
        void GetChequeInn(IUpdatableValue<String> Value);

        IGkSimplePumpHandlerParams GetSimplePumpHandlerParams();
        IGkPumpMonitorParams GetPumpMonitorParams();
        IGkMobilePayParams GetMobilePayParams();
        IGkTsTerminalParams GetTsTerminalParams();

        //
        // Appropriates
        //

        IList<TUnitControllerKind> GetAppropriateUnitControllerKinds();

        //Для управления пистолетом
        IList<Id<CPump>> GetAppropriatePumps();
        IList<Id<CScanner>> GetAppropriateScanners();
        IList<Id<CTradeDisplay>> GetAppropriateTradeDisplays();
        //Для управления пистолетом/PayPass
        IList<Id<CPayMode>> GetAppropriatePayModes();
        IList<Id<CFiscalReg>> GetAppropriateFiscalRegs();

        //Для управления ТСД
        IList<Id<CTsTerminal>> GetAppropriateTsTerminals();

        IList<Result> GetErrors();
    }
}
