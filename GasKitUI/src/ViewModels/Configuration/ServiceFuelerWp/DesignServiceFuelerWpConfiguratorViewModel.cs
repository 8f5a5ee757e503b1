/*
 * Creates a list of two identical service fueler rows in the constructor. The C# declaration order
 * means nothing here: Items is declared below the constructor but is still assigned by it.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.ServiceFuelerWp
{
    [ExcludeFromCodeCoverage]
    class DesignServiceFuelerWpConfiguratorViewModel
    {
        public DesignServiceFuelerWpConfiguratorViewModel()
        {
            // Both rows use the parameterless constructor, so each gets its own
            // DeviceIdentificator holding the same text.
            Items = new ObservableCollection<DesignServiceFuelerWpListItemViewModel>()
                        {
                            new DesignServiceFuelerWpListItemViewModel(),
                            new DesignServiceFuelerWpListItemViewModel(),
                        };
        }

        public ObservableCollection<DesignServiceFuelerWpListItemViewModel> Items { get; set; } 
    }
}
