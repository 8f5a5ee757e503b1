/*
 * Declares a shutdown class with no properties, so each instance is empty.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    internal class DesignTimeShutdownEventInfoViewModel
    {
        public DesignTimeShutdownEventInfoViewModel()
        {
        }
    }
}
