/*
 * Holds a fixed set of pump-stop values that the constructor fills once. Private setters keep
 * every property as set there, but the nested nozzle list is a plain List that callers can still
 * change.
 */
using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Json.SubEvents;

namespace GasKitUI.ViewModels.Pos.Json.Events
{
    /// <summary>
    /// ExcludeFromCodeCoverage keeps this class out of coverage reports, so no test has to reach
    /// it.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    internal class DesignTimePumpStopEventInfoViewModel
    {
        public DesignTimePumpStopEventInfoViewModel()
        {
            this.Basket = new Id<CBasket>(2);
            // DateTime.Now is read for each instance, so two instances built moments apart carry
            // different local times.
            this.BasketOpenTime = new DummyValue<DateTime?>(DateTime.Now);
            this.TankNum = new DummyValue<Num<CFuelTank>>(new Num<CFuelTank>(1));
            this.FuelName = new DummyValue<string>("asd");
            this.PumpNum = new DummyValue<Num<CPump>>(new Num<CPump>(3));
            this.NozzleNum = new DummyValue<Num<CNozzle>>(new Num<CNozzle>(1));
            this.StopCode = 34;
            this.FillSum = 3242.34;
            this.FillVolume = 342.23;
            this.OrderPrice = 26.65;
            this.AdditionalInfo = "asdasda";
            // The list starts with exactly one nozzle item, built by that type's own parameterless
            // constructor.
            this.Nozzles = new List<DesignTimeNozzleStateSubEventInfoViewModel>()
            {
                new DesignTimeNozzleStateSubEventInfoViewModel()
            };
        }

        public Id<CBasket> Basket { get; private set; }

        public IValue<DateTime?> BasketOpenTime { get; private set; }

        public IValue<string> FuelName { get; private set; }

        public IValue<Num<CFuelTank>> TankNum { get; private set; }

        public IValue<Num<CPump>> PumpNum { get; private set; }

        public IValue<Num<CNozzle>> NozzleNum { get; private set; }

        /// <summary>
        /// StopCode and the three amounts are nullable, so code reading them must handle null even
        /// though this constructor never leaves them empty.
        /// </summary>
        public int? StopCode { get; private set; }

        public double? FillVolume { get; private set; }

        public double? OrderPrice { get; private set; }

        public double? FillSum { get; private set; }

        public string AdditionalInfo { get; private set; }

        public List<DesignTimeNozzleStateSubEventInfoViewModel> Nozzles { get; private set; }
    }
}
