/*
 * Declares a user log-out class with no members, so instances hold nothing.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    internal class DesignTimeUserLogOutEventInfoViewModel
    {
        public DesignTimeUserLogOutEventInfoViewModel()
        {
        }
    }
}
