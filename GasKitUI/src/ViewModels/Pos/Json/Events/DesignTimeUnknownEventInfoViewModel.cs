/*
 * Declares an unknown-event class with no properties, and its constructor does nothing.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    internal class DesignTimeUnknownEventInfoViewModel
    {
        public DesignTimeUnknownEventInfoViewModel()
        {

        }
    }
}
