/*
 * Builds a shift-closing snapshot made only of lists of state items for tanks, nozzles, fuel
 * prices, fiscal registers, level meters and goods. The constructor fills each list with a fixed
 * number of items, each built by its own parameterless constructor. Each list is exposed through a
 * private setter, though the lists themselves stay mutable.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Json.SubEvents;

namespace GasKitUI.ViewModels.Pos.Json.Events
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    internal class DesignTimeShiftClosingEventInfoViewModel
    {
        public DesignTimeShiftClosingEventInfoViewModel()
        {
            // The counts differ per list: two tanks, three nozzles, three prices, one register,
            // two level meters and four goods.
            this.Tanks = new List<DesignTimeTankStateSubEventInfoViewModel> { new DesignTimeTankStateSubEventInfoViewModel(), new DesignTimeTankStateSubEventInfoViewModel() };
            this.Nozzles = new List<DesignTimeNozzleStateSubEventInfoViewModel> { new DesignTimeNozzleStateSubEventInfoViewModel(), new DesignTimeNozzleStateSubEventInfoViewModel(), new DesignTimeNozzleStateSubEventInfoViewModel() };
            this.FuelPrices = new List<DesignTimeFuelPriceStateSubEventInfoViewModel> { new DesignTimeFuelPriceStateSubEventInfoViewModel(), new DesignTimeFuelPriceStateSubEventInfoViewModel(), new DesignTimeFuelPriceStateSubEventInfoViewModel() };
            this.FiscalRegs = new List<DesignTimeFiscalRegStateSubEventInfoViewModel>() { new DesignTimeFiscalRegStateSubEventInfoViewModel() };
            // Level meters use a type named EventInfo rather than SubEventInfo, unlike the other
            // list items.
            this.LevelMeters = new List<DesignTimeLevelMeterEventInfoViewModel>() { new DesignTimeLevelMeterEventInfoViewModel(), new DesignTimeLevelMeterEventInfoViewModel() };
            // There are four goods entries; adding or removing an initializer here changes how
            // many entries readers of Goods get.
            this.Goods = new List<DesignTimeGoodStateSubEventInfoViewModel>() { new DesignTimeGoodStateSubEventInfoViewModel(), new DesignTimeGoodStateSubEventInfoViewModel(), new DesignTimeGoodStateSubEventInfoViewModel(), new DesignTimeGoodStateSubEventInfoViewModel() };
        }

        public List<DesignTimeTankStateSubEventInfoViewModel> Tanks { get; private set; }

        public List<DesignTimeNozzleStateSubEventInfoViewModel> Nozzles { get; private set; }

        public List<DesignTimeFuelPriceStateSubEventInfoViewModel> FuelPrices { get; private set; }

        public List<DesignTimeFiscalRegStateSubEventInfoViewModel> FiscalRegs { get; private set; }

        public List<DesignTimeLevelMeterEventInfoViewModel> LevelMeters { get; private set; }

        public List<DesignTimeGoodStateSubEventInfoViewModel> Goods { get; private set; }

    }
}
