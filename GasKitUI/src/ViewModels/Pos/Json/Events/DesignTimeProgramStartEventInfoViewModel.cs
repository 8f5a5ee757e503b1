/*
 * Holds a program start record with a name and a version string, both fixed in the constructor.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    using System.Diagnostics.CodeAnalysis;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeProgramStartEventInfoViewModel
    {
        public DesignTimeProgramStartEventInfoViewModel()
        {
            Name = "GasKit";
            // The version is kept as text, so no numeric comparison or parsing is applied to it.
            Version = "9.0";
        }

        public string Name { get; private set; }
        public string Version { get; private set; }
    }
}
