/*
 * Describes one barcode collector entry by a number, a protocol and a module comment, each wrapped
 * in DummyValue and set in the constructor.
 */
using System.Diagnostics.CodeAnalysis;
using VelveTo.Configurator;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.BarcodeCollector
{
    [ExcludeFromCodeCoverage]
    internal class DesignBarcodeCollectorListItemViewModel
        {
            public DesignBarcodeCollectorListItemViewModel()
            {
                // Num starts at 10, and the nullable Protocol starts at the FM member instead of
                // null, so every new entry shows a protocol.
                Num = new DummyValue<int>(10);
                Protocol = new DummyValue<TBarcodeCollectorProtocols?>(TBarcodeCollectorProtocols.TBarcodeCollectorProtocolsFM);
                ModuleComment = new DummyValue<string>("Комментарий");
            }
            public DummyValue<int> Num { get; set; }
            public DummyValue<string> ModuleComment { get; set; }
            public DummyValue<TBarcodeCollectorProtocols?> Protocol { get; set; }
        };
}
