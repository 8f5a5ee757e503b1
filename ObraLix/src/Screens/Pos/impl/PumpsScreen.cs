/*
 * Fuel pumps screen exposing the pumps manager, its pump collection and UI settings. Construction
 * checks both dependencies, takes the pumps collection from the manager and throws if the manager
 * returns none; only after that does it allow opening.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.Composition;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCommonCs.Observable;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.impl
{
    [Serializable]
    public class PumpsScreen : GkScreenBase, IPumpsScreen
    {
        private readonly IFuelPumpsManager m_FuelPumpsManager;

        public PumpsScreen(IUserPermission ScreenAccessPermission,
                           IFuelPumpsManager FuelPumpsManager,
                           IGasKitUiSettings GasKitUiSettings,
                           ILog Log)
            : base(UiScreens.screen_OPERATOR_PUMPS, ScreenAccessPermission, Log)
        {
            Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
            Argument.IsNotNull("GasKitUiSettings", GasKitUiSettings);

            m_FuelPumpsManager = FuelPumpsManager;
            this.GasKitUiSettings = GasKitUiSettings;

            // Init must run after m_FuelPumpsManager is set, since it reads the collection through
            // the FuelPumpsManager property.
            Init();
        }

        public ObservableCollection <IFuelPump> Pumps { get; private set; }
        public IGasKitUiSettings GasKitUiSettings { get; private set; }

        public IFuelPumpsManager FuelPumpsManager
        {
            get { return m_FuelPumpsManager; }
        }  

        private void Init()
        {
            // Pumps holds the manager's Items collection itself, so pumps the manager adds or
            // removes later show up here.
            Pumps = FuelPumpsManager.Items;
            if (Pumps == null)
            {
                throw new NullReferenceException("Pumps is null");
            }

            SetCanOpen(Results.Ok);
        }
    }
}
