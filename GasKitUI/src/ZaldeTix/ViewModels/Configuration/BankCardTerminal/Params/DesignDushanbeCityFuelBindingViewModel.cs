/*
 * Pairs a fuel name editor with a nullable integer binding editor, and the constructor gives each
 * a fixed value.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.BankCardTerminal.Params
{
    [ExcludeFromCodeCoverage]
    internal class DesignDushanbeCityFuelBindingViewModel
    {
        /// <summary>
        /// Both editors have to be built here because their setters are private; the binding starts
        /// at 123.
        /// </summary>
        public DesignDushanbeCityFuelBindingViewModel()
        {
            QuateVelFuelName = new DummyValueEditor<string>("SomeQuateVelFuel");
            DushanbeCityFuelBinding = new DummyValueEditor<int?>(123);
        }

        public DummyValueEditor<string> QuateVelFuelName { get; private set; }
        public DummyValueEditor<int?> DushanbeCityFuelBinding { get; private set; }
    }
}
