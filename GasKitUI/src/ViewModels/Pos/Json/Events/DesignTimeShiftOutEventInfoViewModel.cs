/*
 * Declares a shift-out class with no members, so instances carry no data.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    internal class DesignTimeShiftOutEventInfoViewModel
    {
        public DesignTimeShiftOutEventInfoViewModel()
        {
        }
    }
}
