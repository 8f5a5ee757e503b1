/*
 * Holds a library path editor that the constructor sets, and a list of fuel binding items.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.BankCardTerminal.Params
{
    [ExcludeFromCodeCoverage]
    internal class DesignDushanbeCityParamsViewModel
    {
        public DesignDushanbeCityParamsViewModel()
        {
            LibraryPath = new DummyValueEditor<string>("SomePath");
        }

        public DummyValueEditor<string> LibraryPath { get; private set; }
        /// <summary>
        /// Nothing here creates FuelKindBindings, so it stays null until a caller assigns a list
        /// through the public setter.
        /// </summary>
        public List<DesignDushanbeCityFuelBindingViewModel> FuelKindBindings { get; set; }
    }
}
