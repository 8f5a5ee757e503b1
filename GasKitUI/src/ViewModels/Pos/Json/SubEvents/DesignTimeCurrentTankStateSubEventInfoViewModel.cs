/*
 * Supplies one current tank state sample: fuel name, tank number, lock flag, and the volume,
 * level, density, temperature and water readings, all fixed in the constructor. Its values are
 * identical to the previous-tank and plain tank state samples in this document.
 */
namespace GasKitUI.ViewModels.Pos.Json.SubEvents
{
    using System.Diagnostics.CodeAnalysis;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using Helpers;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeCurrentTankStateSubEventInfoViewModel
    {
        public DesignTimeCurrentTankStateSubEventInfoViewModel()
        {
            FuelName = new DummyValue<string>("A-98");
            TankNum = 
                new DummyValue<Num<CFuelTank>>(
                    new Num<CFuelTank>(5));
            // Lock is false, so the sample shows an unlocked tank. The readings are nullable
            // doubles, so null is a valid state, although every reading is set here.
            Lock = false;
            Volume = 80.6;
            Level = 55.23;
            Density = 12.0;
            Temperature = 45.0;
            WaterLevel = 90.0;
            WaterVolume = 10.0;
        }

        public IValue<string> FuelName { get; private set; }
        public IValue<Num<CFuelTank>> TankNum { get; private set; }
        public bool Lock { get; private set; }
        public double? Volume { get; private set; }
        public double? Level { get; private set; }
        public double? Density { get; private set; }
        public double? Temperature { get; private set; }
        public double? WaterVolume { get; private set; }
        public double? WaterLevel { get; private set; }
    }
}
