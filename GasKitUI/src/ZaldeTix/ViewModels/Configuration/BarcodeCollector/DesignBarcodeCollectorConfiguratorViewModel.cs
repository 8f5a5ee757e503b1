/*
 * Fills an observable list with two barcode collector items that share the same constructor
 * values.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.BarcodeCollector
{
    [ExcludeFromCodeCoverage]
    internal class DesignBarcodeCollectorConfiguratorViewModel
    {
        public DesignBarcodeCollectorConfiguratorViewModel()
        {
            // The list is typed as object rather than as the item class, so entries of any type
            // can be added to it.
            Items = new ObservableCollection<object>
            {
                new DesignBarcodeCollectorListItemViewModel(),
                new DesignBarcodeCollectorListItemViewModel()
            };
        }

        public ObservableCollection<object> Items { get; set; }
    }
}
