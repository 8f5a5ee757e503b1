using ObraLix.ViewModels.Pos.AdditionalCommands;

namespace ObraLix.ViewModels.Pos.GasKitReports
{
    /// <summary>
    /// All items size layout is collection view() size. Use for resolve this problem.
    /// </summary>
    public class ReportDateSelectorSeparator : AdditionalCommandWrapper
    {
        public override bool OnCanSetCurrent()
        {
            return false;
        }
    }
}
