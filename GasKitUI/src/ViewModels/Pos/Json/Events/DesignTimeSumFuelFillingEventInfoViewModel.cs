/*
 * Holds fixed values for a fuel filling ordered by sum: fuel, tank, pump and nozzle identities,
 * pay mode, filled and ordered amounts, card number and one nozzle state item, all set once in the
 * constructor.
 */
using System.Collections.Generic;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using GasKitUI.ViewModels.Pos.Json.SubEvents;

namespace GasKitUI.ViewModels.Pos.Json.Events
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    internal class DesignTimeSumFuelFillingEventInfoViewModel
    {
        public DesignTimeSumFuelFillingEventInfoViewModel()
        {
            // Values for IValue properties are wrapped in DummyValue, and the numeric ones are
            // first wrapped in Num for their tank, pump or nozzle type.
            this.FuelName = new DummyValue<string>("A-90");
            this.TankNum = new DummyValue<Num<CFuelTank>>(new Num<CFuelTank>(2));
            this.PumpNum = new DummyValue<Num<CPump>>(new Num<CPump>(1));
            this.NozzleNum = new DummyValue<Num<CNozzle>>(new Num<CNozzle>(5));
            this.PayModeName = new DummyValue<string>("Нал");
            // These amounts are non-nullable doubles, unlike in the volume filling class, so they
            // can never hold null.
            this.FillVolume = 32.3;
            this.FillSum = 322;
            this.Bprice = 34.33;
            this.OrderVolume = 3343;
            // OrderSum exists only here; the volume filling class has OrderVolume without
            // OrderSum.
            this.OrderSum = 23423;
            this.CardNumber = "342342342";
            this.AdditionalInfo = "asdaslj;as";
            // This list is named NozzleState here, whereas the pump stop and volume filling
            // classes call it Nozzles.
            this.NozzleState = new List<DesignTimeNozzleStateSubEventInfoViewModel>()
            {
                new DesignTimeNozzleStateSubEventInfoViewModel()
            };
        }

        public IValue<string> FuelName { get; private set; }

        public IValue<Num<CFuelTank>> TankNum { get; private set; }

        public IValue<Num<CPump>> PumpNum { get; private set; }

        public IValue<Num<CNozzle>> NozzleNum { get; private set; }

        public IValue<string> PayModeName { get; private set; }

        public double FillVolume { get; private set; }

        public double FillSum { get; private set; }

        public double Bprice { get; private set; }

        public double OrderVolume { get; private set; }

        public double OrderSum { get; private set; }

        public string CardNumber { get; private set; }

        public string AdditionalInfo { get; private set; }

        public List<DesignTimeNozzleStateSubEventInfoViewModel> NozzleState { get; private set; }
    }
}
