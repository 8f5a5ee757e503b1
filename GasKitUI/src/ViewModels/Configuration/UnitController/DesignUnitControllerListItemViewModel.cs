/*
 * Gives a list-row sample a single controller-name value, built in the constructor.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.UnitController
{
    [ExcludeFromCodeCoverage]
    class DesignUnitControllerListItemViewModel
    {
        public DesignUnitControllerListItemViewModel()
        {
            // This literal is the same one the editor sample uses.
            Name = new DummyValue<string>("Название контроллера");
        }

        public DummyValue<string> Name { get; set; }
    }
}
