/*
 * Screen for fuel counters that holds the fuel counter manager and a collection of fuel pumps
 * supplied by its creator, exposing both as read-only properties. Both are checked for null before
 * being stored, and the screen marks itself openable at once.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using Catel;
using CoreCli;
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.FuelCounterDocument;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.impl
{
    [Serializable]
    public class CountersScreen : ScreenWithNavigation, ICountersScreen
    {
        public CountersScreen(IUserPermission ScreenAccessPermission,
                              IGasKitNavigation GasKitNavigation,
                              IFuelCounterManager FuelCounterManager,
                              ObservableCollection <IFuelPump> FuelPumps,
                              ILog Log)
            : base(GasKitNavigation, UiScreens.screen_OPERATOR_COUNTERS, ScreenAccessPermission, Log)
        {
            Argument.IsNotNull("FuelCounterManager", FuelCounterManager);
            Argument.IsNotNull("FuelPumps", FuelPumps);

            this.FuelCounterManager = FuelCounterManager;
            // The collection is stored by reference, not copied, so later changes the caller makes
            // to it appear on this screen.
            this.FuelPumps          = FuelPumps;

            SetCanOpen(Results.Ok);
        }

        public ObservableCollection <IFuelPump> FuelPumps          { get; private set; }
        public IFuelCounterManager              FuelCounterManager { get; private set; }
    }
}
