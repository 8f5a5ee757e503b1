/*
 * Builds a shift-opening snapshot with the same six lists and the same item counts as the
 * shift-closing class: two tanks, three nozzles, three fuel prices, one fiscal register, two level
 * meters and four goods.
 */
using System.Collections.Generic;
using GasKitUI.ViewModels.Pos.Json.SubEvents;

namespace GasKitUI.ViewModels.Pos.Json.Events
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    internal class DesignTimeShiftOpeningEventInfoViewModel
    {
        public DesignTimeShiftOpeningEventInfoViewModel()
        {
            // Each new item comes from its type's parameterless constructor, so all items in a
            // list are built the same way.
            this.Tanks = new List<DesignTimeTankStateSubEventInfoViewModel> { new DesignTimeTankStateSubEventInfoViewModel(), new DesignTimeTankStateSubEventInfoViewModel() };
            this.Nozzles = new List<DesignTimeNozzleStateSubEventInfoViewModel> { new DesignTimeNozzleStateSubEventInfoViewModel(), new DesignTimeNozzleStateSubEventInfoViewModel(), new DesignTimeNozzleStateSubEventInfoViewModel() };
            this.FuelPrices = new List<DesignTimeFuelPriceStateSubEventInfoViewModel> { new DesignTimeFuelPriceStateSubEventInfoViewModel(), new DesignTimeFuelPriceStateSubEventInfoViewModel(), new DesignTimeFuelPriceStateSubEventInfoViewModel() };
            // The single fiscal register entry is of the same type the cheque and receipt classes
            // put in their register lists.
            this.FiscalRegs = new List<DesignTimeFiscalRegStateSubEventInfoViewModel>() { new DesignTimeFiscalRegStateSubEventInfoViewModel() };
            this.LevelMeters = new List<DesignTimeLevelMeterEventInfoViewModel>() { new DesignTimeLevelMeterEventInfoViewModel(), new DesignTimeLevelMeterEventInfoViewModel() };
            this.Goods = new List<DesignTimeGoodStateSubEventInfoViewModel>() { new DesignTimeGoodStateSubEventInfoViewModel(), new DesignTimeGoodStateSubEventInfoViewModel(), new DesignTimeGoodStateSubEventInfoViewModel(), new DesignTimeGoodStateSubEventInfoViewModel() };
        }
        /// <summary>
        /// These properties are assigned only in the constructor through private setters, but
        /// holders of a reference can still change the lists they point to.
        /// </summary>
        public List<DesignTimeTankStateSubEventInfoViewModel> Tanks { get; private set; }

        public List<DesignTimeNozzleStateSubEventInfoViewModel> Nozzles { get; private set; }

        public List<DesignTimeFuelPriceStateSubEventInfoViewModel> FuelPrices { get; private set; }

        public List<DesignTimeFiscalRegStateSubEventInfoViewModel> FiscalRegs { get; private set; }

        public List<DesignTimeLevelMeterEventInfoViewModel> LevelMeters { get; private set; }

        public List<DesignTimeGoodStateSubEventInfoViewModel> Goods { get; private set; }
    }
}
