/*
 * Supplies one pump-start event filled with fixed sample values: basket, open time, fuel, tank,
 * pump and nozzle numbers, prices, and a single nested nozzle-state entry. The constructor sets
 * each member once, and private setters keep the object unchanged afterwards.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using Helpers;
    using SubEvents;

    [ExcludeFromCodeCoverage]
    internal class DesignTimePumpStartEventInfoViewModel
    {
        public DesignTimePumpStartEventInfoViewModel()
        {
            BasketOpenTime = 
                new DummyValue<DateTime?>(DateTime.Now);

            TankNum =
                new DummyValue<Num<CFuelTank>>(
                    new Num<CFuelTank>(1));

            FuelName =
                new DummyValue<string>("asd");

            PumpNum =
                new DummyValue<Num<CPump>>(
                    new Num<CPump>(3));

            NozzleNum =
                new DummyValue<Num<CNozzle>>(
                    new Num<CNozzle>(1));

            // The prices are plain nullable doubles, not the wrapped value objects used for the
            // numbers and names above.
            Bprice = 5.5;

            OrderPrice = 4.4;

            // The sum and volume are left null. HasOrderSum and HasOrderVolume are never set, so
            // they stay false, which matches the missing values.
            OrderSum = null;

            OrderVolume = null;

            AdditionalInfo = "Здесь ничего не написано";

            Basket = new Id<CBasket>(2);

            // The nested nozzle entry carries its own sample numbers (tank 5, pump 4, nozzle 8),
            // separate from this event's tank 1, pump 3 and nozzle 1.
            Nozzles = new List<DesignTimeNozzleStateSubEventInfoViewModel>(
                new[] {new DesignTimeNozzleStateSubEventInfoViewModel()});
        }

        public Id<CBasket> Basket { get; private set; }
        public IValue<DateTime?> BasketOpenTime { get; private set; }
        public IValue<string> FuelName { get; private set; }
        public IValue<Num<CFuelTank>> TankNum { get; private set; }
        public IValue<Num<CPump>> PumpNum { get; private set; }
        public IValue<Num<CNozzle>> NozzleNum { get; private set; }
        public double? Bprice { get; private set; }
        public double? OrderPrice { get; private set; }
        public bool HasOrderSum { get; private set; }
        public bool HasOrderVolume { get; private set; }
        public double? OrderSum { get; private set; }
        public double? OrderVolume { get; private set; }
        public string AdditionalInfo { get; private set; }
        public List<DesignTimeNozzleStateSubEventInfoViewModel> Nozzles { get; private set; }
    }
}
