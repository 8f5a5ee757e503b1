/*
 * Declares a shift-in class with no members, so an instance carries no data.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    internal class DesignTimeShiftInEventInfoViewModel
    {
        public DesignTimeShiftInEventInfoViewModel()
        {
        }
    }
}
