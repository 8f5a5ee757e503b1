/*
 * Pump parameters screen that keeps the pump, tank and fuel-kind managers it is built with and
 * starts with opening refused.
 */
using CoreCli;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;

namespace ObraLix.Screens.Pos.PumpParams
{
    public class PumpParamsScreen : GkScreenBase, IPumpParamsScreen
    {
        public PumpParamsScreen( IUserPermission ScreenAccessPermission, IFuelPumpsManager PumpsManager, IFuelTanksManager TanksManager,
         IFuelKindsManager FuelKindsManager, ILog Log )
         : base( UiScreens.screen_OPERATOR_PUMPPARAMS, ScreenAccessPermission, Log )
        {
            this.PumpsManager = PumpsManager;
            this.TanksManager = TanksManager;
            this.FuelKindsManager = FuelKindsManager;

            // From construction on, the can-open state is NotValidState, so the screen starts out
            // not openable.
            SetCanOpen( (Result)GasKitBasicParts.ResCodes.NotValidState );
        }

        public IFuelPumpsManager PumpsManager { get; set; }

        public IFuelTanksManager TanksManager { get; set; }

        public IFuelKindsManager FuelKindsManager { get; set; }
    }
}
