/*
 * A correction command that, besides the wrapped command and its name, carries the tank number and
 * fuel name values it refers to; RemainingFuelCorrectionViewModel creates these only when both
 * values exist.
 */
namespace ObraLix.ViewModels.Pos.RemainingFuel
    {
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using ObraLix.ViewModels.Pos.AdditionalCommands;
    using LibCsMvvm.Commands;


    public class RemainingFuelTankCorrectionAdditionalCommand :
        SampleAdditionalCommand<RemainingFuelCorrectionCommandName>
        {
        public RemainingFuelTankCorrectionAdditionalCommand(ICommand WrappedCommand,
            RemainingFuelCorrectionCommandName CommandName, IValue<Num<CFuelTank>> TankNum, IValue<string> FuelName) 
			: base(WrappedCommand, CommandName)
            {
            this.TankNum = TankNum;
            this.FuelName = FuelName;
            }


        public IValue<Num<CFuelTank>> TankNum { get; private set; }


        public IValue<string> FuelName { get; private set; }
        }
    }
