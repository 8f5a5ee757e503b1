/*
 * Represents a full fuel filling event: fuel, tank, pump and nozzle identifiers and a payment mode
 * wrapped as IValue, fill and order volumes and amounts, a card number and free text, plus one
 * nozzle state item. The constructor fixes every value; private setters keep them from being
 * reassigned.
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
    internal class DesignTimeFullFuelFillingEventInfoViewModel
    {
        public DesignTimeFullFuelFillingEventInfoViewModel()
        {
            FuelName = new DummyValue<string>("Diesel");
            TankNum = new DummyValue<Num<CFuelTank>>(new Num<CFuelTank>(3));
            PumpNum = new DummyValue<Num<CPump>>(new Num<CPump>(2));
            NozzleNum = new DummyValue<Num<CNozzle>>(new Num<CNozzle>(23));
            // The payment mode is a wrapped string, the same IValue form used for the fuel name.
            PayModeName = new DummyValue<string>("Нал");
            FillVolume = 23;
            OrderVolume = 232;
            // Each amount is assigned on its own and none is derived from another: FillSum stays
            // 32 even though FillVolume 23 times Bprice 12 gives 276.
            FillSum = 32;
            Bprice = 12;
            OrderSum = 123.32;
            // Kept as a string, so the full digit sequence and any leading zeros survive
            // unchanged, which a numeric type would not guarantee.
            CardNumber = "34252656677";
            AdditionalInfo = "asdasdasd";

            // A single nozzle state item, so the list holds exactly one entry after construction.
            NozzleState = new List<DesignTimeNozzleStateSubEventInfoViewModel> { new DesignTimeNozzleStateSubEventInfoViewModel() };
        }

        public IValue<string>          FuelName { get; private set; }

        public IValue<Num<CFuelTank>>  TankNum      { get; private set; }
        public IValue<Num<CPump>>      PumpNum      { get; private set; }
        public IValue<Num<CNozzle>>    NozzleNum    { get; private set; }

        public IValue<string>          PayModeName  { get; private set; }

        public double FillVolume        { get; private set; }
        public double FillSum           { get; private set; }
        public double Bprice            { get; private set; }
        public double OrderVolume       { get; private set; }
        public double OrderSum          { get; private set; }

        public string CardNumber        { get; private set; }
        public string AdditionalInfo    { get; private set; }

        public List<DesignTimeNozzleStateSubEventInfoViewModel> NozzleState { get; private set; }
    }
}
