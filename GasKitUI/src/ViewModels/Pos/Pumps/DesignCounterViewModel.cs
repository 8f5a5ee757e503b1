/*
 * Holds fixed counter readings for one nozzle: actual and shift-start readings, each split into
 * pump, delta and value figures, plus a flag that allows edits. The constructor sets the pump and
 * nozzle numbers first and then builds FuelNozzle from them. As a result the nozzle shows pump 5
 * and nozzle 2 rather than its own default nozzle 3.
 */
namespace GasKitUI.ViewModels.Pos.Pumps
{
    #region Using Directives

    using System.Diagnostics.CodeAnalysis;
    using GasKitUI.ViewModels.Helpers;
    using GasKitUI.ViewModels.Pos.Tanks;

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignCounterViewModel
    {
        public DesignNozzleViewModel FuelNozzle { get; set; }
        public DummyValue<int> PumpNum { get; set; }
        public int NozzleNum { get; set; }
        public DesignTankIdViewModel FuelTank { get; set; }

        public double ActualCounterPump { get; set; }
        public double ActualCounterDelta { get; set; }
        public double ActualCounterValue { get; set; }

        public double ShiftBeginCounterPump { get; set; }
        public double ShiftBeginCounterDelta { get; set; }
        public double ShiftBeginCounterValue { get; set; }

        /// <summary>
        /// Not set in the constructor, so it stays 0.
        /// </summary>
        public double BookCounterValue { get; set; }
        public bool CanChangeCounterValue { get; set; }


        public DesignCounterViewModel()
        {
            PumpNum = new DummyValue<int>(5);
            NozzleNum = 2;

            ActualCounterPump = 12345.67;
            ActualCounterDelta = 458;
            ActualCounterValue = 456789.21;

            ShiftBeginCounterPump = 5487;
            ShiftBeginCounterDelta = 23;
            ShiftBeginCounterValue = 8704;


            CanChangeCounterValue = true;

            FuelTank = new DesignTankIdViewModel();

            // This must follow the assignments above. Built any earlier, the initializer would
            // overwrite the nozzle's own defaults with a null PumpNum and nozzle 0.
            FuelNozzle = new DesignNozzleViewModel
                             {
                                 PumpNum = PumpNum,
                                 NozzleNum = NozzleNum
                             };
        }
    }
}
