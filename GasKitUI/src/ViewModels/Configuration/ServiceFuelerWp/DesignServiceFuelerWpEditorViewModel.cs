/*
 * Gives a single editor sample one identifier value, built in the constructor.
 */
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.ServiceFuelerWp
{
    [ExcludeFromCodeCoverage]
    class DesignServiceFuelerWpEditorViewModel
    {
        public DesignServiceFuelerWpEditorViewModel()
        {
            // The property is declared below the constructor, but member order has no effect on
            // assignment.
            DeviceIdentificator = new DummyValue<string>("идентификатор");
        }

        public DummyValue<string> DeviceIdentificator { get; set; }
    }
}
