using ObraLix.ViewModels.Pos.AdditionalCommands;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.GasKitReports
{
    /// <summary>
    /// Additional operator to work with report page.
    /// </summary>
    public class ReportAdditionalCommand : SampleAdditionalCommand<ReportAdditionalCommandName>
    {
        public ReportAdditionalCommand(ICommand WrappedCommand, ReportAdditionalCommandName CommandName) : base(WrappedCommand, CommandName) { }
    }
}
