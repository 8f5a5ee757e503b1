/*
 * Wraps a remaining-fuel correction command together with its command name so it can be listed as
 * an additional command; it only passes both to SampleAdditionalCommand and adds nothing of its
 * own.
 */
namespace ObraLix.ViewModels.Pos.RemainingFuel
    {
    using ObraLix.ViewModels.Pos.AdditionalCommands;
    using LibCsMvvm.Commands;


    public class RemainingFuelCorrectionAdditionalCommand:
        SampleAdditionalCommand<RemainingFuelCorrectionCommandName>
        {
        public RemainingFuelCorrectionAdditionalCommand(ICommand WrappedCommand,
            RemainingFuelCorrectionCommandName CommandName)
            : base(WrappedCommand, CommandName)
            {
            }
        }
    }
