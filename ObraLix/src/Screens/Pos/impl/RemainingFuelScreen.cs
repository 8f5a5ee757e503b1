/*
 * Declares the remaining fuel screen, which exposes the remaining fuel manager and fuel tanks
 * manager it receives and can be given an optional selected tank as a screen parameter. Both
 * managers are checked for null before being stored. The screen marks itself openable at the end
 * of construction.
 */
using CoreCli.Log;
using Catel;
using Catel.Data;
using VelveTo.Authorization;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.RemainingFuelDocument;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCommonCs.Observable;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.impl
{
    public class RemainingFuelScreen : ScreenWithNavigation, IRemainingFuelScreen
    {
        #region Constructor
        public RemainingFuelScreen(IGasKitNavigation GasKitNavigation, IRemainingFuelManager RemainingFuelManager, IFuelTanksManager FuelTanksManager, ILog Log)
            : base(GasKitNavigation, UiScreens.screen_OPERATOR_REMAININGFUEL, Log)
        {
            // Catel's Argument.IsNotNull throws on a null value, so a constructed screen never has
            // either manager property null; their setters are private and assigned only here.
            Argument.IsNotNull("RemainingFuelManager", RemainingFuelManager);
            Argument.IsNotNull("FuelTanksManager", FuelTanksManager);
            this.RemainingFuelManager = RemainingFuelManager;
            this.FuelTanksManager = FuelTanksManager;
            SetCanOpen(CoreResult.OK);
        }
        #endregion
        #region Properties

        public IRemainingFuelManager RemainingFuelManager { get; private set; }

        public IFuelTanksManager FuelTanksManager { get; private set; }

        #endregion
        #region ScreenInputParams

        /// <summary>
        /// Not required, so the screen can open with no tank selected. Its setter is public, unlike
        /// the other properties here, so it can be set at any time.
        /// </summary>
        [ScreenParam("SelectedTank", Required: false)]
        public IFuelTank SelectedTank { get; set; }

        #endregion ScreenInputParams
    }
}
