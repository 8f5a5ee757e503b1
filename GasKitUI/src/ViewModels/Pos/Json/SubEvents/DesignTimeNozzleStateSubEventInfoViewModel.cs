/*
 * Supplies one nozzle state sample with the fuel name and the tank, pump and nozzle numbers as
 * value objects, plus a lock flag and two counter figures, all fixed in the constructor. The
 * pump-start event sample holds one of these in its nozzle list.
 */
namespace GasKitUI.ViewModels.Pos.Json.SubEvents
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using Helpers;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeNozzleStateSubEventInfoViewModel
    {
        public DesignTimeNozzleStateSubEventInfoViewModel()
        {
            FuelName = new DummyValue<string>("A-98");
            TankNum = 
                new DummyValue<Num<CFuelTank>>(
                    new Num<CFuelTank>(5));
            PumpNum =
                new DummyValue<Num<CPump>>(
                    new Num<CPump>(4));
            NozzleNum =
                new DummyValue<Num<CNozzle>>(
                    new Num<CNozzle>(8));
            Lock = false;
            // Both counter figures are fixed numbers; Delta is not computed from Ecounter. The
            // nozzle, pump and tank numbers (8, 4 and 5) are this sample's own and differ from
            // those of the parent event.
            Ecounter = 70.33;
            Delta = 21.22;
        }

        public IValue<string> FuelName { get; private set; }
        public IValue<Num<CPump>> PumpNum { get; private set; }
        public IValue<Num<CFuelTank>> TankNum { get; private set; }
        public IValue<Num<CNozzle>> NozzleNum { get; private set; }
        public bool Lock { get; private set; }
        public double? Ecounter { get; private set; }
        public double? Delta { get; private set; }
    }
}
