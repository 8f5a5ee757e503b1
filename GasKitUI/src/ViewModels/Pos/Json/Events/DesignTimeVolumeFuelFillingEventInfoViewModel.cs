/*
 * Holds fixed values for a fuel filling ordered by volume: basket identity and open time, fuel,
 * tank, pump and nozzle, pay mode, amounts, card number and one nozzle state item. Everything is
 * set once in the constructor and can only be read from outside.
 */
using System;
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Json.SubEvents;

namespace GasKitUI.ViewModels.Pos.Json.Events
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    internal class DesignTimeVolumeFuelFillingEventInfoViewModel
    {
        public DesignTimeVolumeFuelFillingEventInfoViewModel()
        {
            this.Basket = new Id<CBasket>(2);
            // The open time comes from DateTime.Now, so each instance records its own construction
            // moment in local time.
            this.BasketOpenTime = new DummyValue<DateTime?>(DateTime.Now);
            this.FuelName = new DummyValue<string>("A-90");
            this.TankNum = new DummyValue<Num<CFuelTank>>(new Num<CFuelTank>(2));
            this.PumpNum = new DummyValue<Num<CPump>>(new Num<CPump>(1));
            this.NozzleNum = new DummyValue<Num<CNozzle>>(new Num<CNozzle>(5));
            this.PayModeName = new DummyValue<string>("Нал");
            this.FillVolume = 32.3;
            this.FillSum = 322;
            this.Bprice = 34.33;
            // Only OrderVolume is set, because this class has no OrderSum property.
            this.OrderVolume = 3343;
            this.CardNumber = "342342342";
            this.AdditionalInfo = "asdaslj;as";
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

        public IValue<string> PayModeName { get; private set; }

        /// <summary>
        /// These amounts are nullable here, so code reading them must allow null although the
        /// constructor always sets them.
        /// </summary>
        public double? FillVolume { get; private set; }

        public double? FillSum { get; private set; }

        public double? Bprice { get; private set; }

        public double? OrderVolume { get; private set; }

        public string CardNumber { get; private set; }

        public string AdditionalInfo { get; private set; }

        /// <summary>
        /// This list is named Nozzles, as in the pump stop class, whereas the sum filling class
        /// calls the same kind of list NozzleState.
        /// </summary>
        public List<DesignTimeNozzleStateSubEventInfoViewModel> Nozzles { get; private set; }
    }
}
