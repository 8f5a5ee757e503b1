/*
 * Holds four fixed commands (AdjustByJournal, AdjustFuelTankByJournal, AdjustByLevelMeters,
 * AdjustFuelTankByLevelMeters) set once in the constructor, and a tank number and fuel name pair
 * that changes over time. UpdateTank sets the pair together, and ClearTank resets both to null.
 */
namespace ObraLix.ViewModels.Pos.RemainingFuel
{
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using LibCsMvvm.Commands;

    public class RemainingFuelCorrectionCommands
    {
        public RemainingFuelCorrectionCommands(ICommand AdjustByJournal, ICommand AdjustFuelTankByJournal, ICommand AdjustByLevelMeters, ICommand AdjustFuelTankByLevelMeters)
        {
            this.AdjustByJournal = AdjustByJournal;
            this.AdjustFuelTankByJournal = AdjustFuelTankByJournal;

            this.AdjustByLevelMeters = AdjustByLevelMeters;
            this.AdjustFuelTankByLevelMeters = AdjustFuelTankByLevelMeters;
        }

        public ICommand AdjustByJournal { get; private set; }
        public ICommand AdjustFuelTankByJournal { get; private set; }

        public ICommand AdjustByLevelMeters { get; private set; }
        public ICommand AdjustFuelTankByLevelMeters { get; private set; }
        public IValue<Num<CFuelTank>> TankNum { get; private set; }
        public IValue<string> FuelName { get; private set; }

        /// <summary>
        /// Sets both properties to null, so code that reads TankNum or FuelName afterwards must
        /// handle null.
        /// </summary>
        public void ClearTank()
        {
            TankNum = null;
            FuelName = null;
        }

        /// <summary>
        /// Replaces both values in one call so the number and the fuel name stay paired; null
        /// arguments are stored as given.
        /// </summary>
        public void UpdateTank(IValue<Num<CFuelTank>> TankNum, IValue<string> FuelName)
        {
            this.TankNum = TankNum;
            this.FuelName = FuelName;
        }
    }
}
