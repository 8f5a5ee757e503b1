/*
 * Describes a fuel test event: a fuel name, tank, pump and nozzle numbers each wrapped as IValue,
 * three volume figures, free text and a single nozzle state list. All values are fixed by the
 * constructor, and the private setters leave no way to change them afterwards.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;


    using ViewModels.Helpers;
    using ViewModels.Pos.Json.SubEvents;

    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeFuelTestEventInfoViewModel
    {
        public DesignTimeFuelTestEventInfoViewModel()
        {
            FuelName = new DummyValue<string>("Diesel");
            // Tank, pump and nozzle numbers each use Num typed by its own marker type, so a tank
            // number cannot be assigned where a pump or nozzle number is expected.
            TankNum = new DummyValue<Num<CFuelTank>>(new Num<CFuelTank>(3));
            PumpNum = new DummyValue<Num<CPump>>(new Num<CPump>(2));
            NozzleNum = new DummyValue<Num<CNozzle>>(new Num<CNozzle>(23));
            FillVolume = 23;
            OrderVolume = 232;
            // Delta is assigned directly and not computed: with FillVolume 23 and OrderVolume 232
            // a difference would be 209 in magnitude, while Delta stays 121.
            Delta = 121;
            AdditionalInfo = "asdasdasd";

            // One nozzle state item only, unlike the two-item lists in the fuel income records.
            NozzleState = new List<DesignTimeNozzleStateSubEventInfoViewModel> { new DesignTimeNozzleStateSubEventInfoViewModel() };
        }

        public IValue<string>          FuelName       { get; private set; }

        public IValue<Num<CFuelTank>>  TankNum        { get; private set; }
        public IValue<Num<CPump>>      PumpNum        { get; private set; }
        public IValue<Num<CNozzle>>    NozzleNum      { get; private set; }

        public double FillVolume        { get; private set; }
        public double OrderVolume       { get; private set; }
        public double Delta             { get; private set; }

        public string AdditionalInfo    { get; private set; }

        public List<DesignTimeNozzleStateSubEventInfoViewModel> NozzleState { get; private set; }
    }
}
