/*
 * Creates an ObservableCollection of two controller rows in the constructor. Both rows come from
 * the parameterless constructor and carry the same name text.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.UnitController
{
    [ExcludeFromCodeCoverage]
    class DesignUnitControllerConfiguratorViewModel
    {
        public DesignUnitControllerConfiguratorViewModel()
        {
            // Each row builds its own Name instance, so the two rows share no object even though
            // their text is equal.
            Items =
                new ObservableCollection<DesignUnitControllerListItemViewModel>()
                    {
                        new DesignUnitControllerListItemViewModel(),
                        new DesignUnitControllerListItemViewModel(),
                    };
        }

        public ObservableCollection<DesignUnitControllerListItemViewModel> Items { get; set; }
    }
}
