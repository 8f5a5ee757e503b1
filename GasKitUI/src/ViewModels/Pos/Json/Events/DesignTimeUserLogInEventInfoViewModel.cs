/*
 * Declares a user log-in class with no members; the attribute keeps it out of coverage reports.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    internal class DesignTimeUserLogInEventInfoViewModel
    {
        public DesignTimeUserLogInEventInfoViewModel()
        {
        }
    }
}
