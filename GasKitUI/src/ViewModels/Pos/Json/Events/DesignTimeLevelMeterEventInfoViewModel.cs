/*
 * Represents a level meter reading for one tank: a wrapped fuel name and tank number plus six
 * nullable measurements of level, volume, density, temperature and water. The constructor assigns
 * a value to every measurement, and private setters keep them from changing afterwards.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    using System.Diagnostics.CodeAnalysis;

    using ViewModels.Helpers;

    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeLevelMeterEventInfoViewModel
    {
        public DesignTimeLevelMeterEventInfoViewModel()
        {
            FuelName = new DummyValue<string>("A-98");
            TankNum = new DummyValue<Num<CFuelTank>>(new Num<CFuelTank>(1));

            CommonLevel = 342.77;
            CommonVolume = 234.3;
            Density = 23.34;
            Temperature = 13;

            WaterLevel = 46.34;
            WaterVolume = 23.34;
        }

        public IValue<string> FuelName { get; private set; }
        public IValue<Num<CFuelTank>> TankNum { get; private set; }

        /// <summary>
        /// Nullable doubles can report a missing reading as null, although this constructor gives
        /// all six a value; the integer 13 for Temperature is widened to 13.0.
        /// </summary>
        public double? CommonVolume { get; private set; }
        public double? CommonLevel { get; private set; }
        public double? Density { get; private set; }
        public double? Temperature { get; private set; }
        public double? WaterVolume { get; private set; }
        public double? WaterLevel { get; private set; }
    }
}
